/*
 * Reads, creates, updates and deletes condition records for one client and one estate. Every
 * method prepares data-object access and builds a DataAccessAuflagen on the shared context.
 * Writing decides new versus existing by IdRecSet -1, assigns ids for new records, or loads the
 * existing record through the single-item read. It then copies values, people ids and the
 * valuation id, saves, disposes, and returns the caller's object with ids and timestamp set.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using Torderel.DORVAFEN.Basis.Globals;
    using Torderel.DORVAFEN.Data;
    using Torderel.DORVAFEN.EFAuflagen;
    using Torderel.Framework.Data;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;

    /// <summary>
    /// Angabenspalte Auflagen
    /// </summary>
    [Service(typeof(IERXDataManagerAuflagen))]
    public sealed class DORVAFENDataManagerAuflagen : DORVAFENDataManager, IERXDataManagerAuflagen
    {
        /// <summary>
        /// Erstellt eine neue Instanz der <see cref="DORVAFENDataManagerAuflagen"/> Klasse.
        /// </summary>
        /// <param name="connectionManager">Der Datenbankverbindungs-Manager.</param>
        /// <param name="contextManager">Der zu verwendende Daten-Objekt-Kontext-Manager.</param>
        [InjectionConstructor]
        public DORVAFENDataManagerAuflagen(
          [ServiceDependency] IConnectionManager connectionManager,
          [ServiceDependency] IDataObjectsContextManager contextManager)
          : base(connectionManager, contextManager)
        {
            // Registers the Auflagen creators so that this instance can create and map condition
            // objects.
            RegisterCreatorsForDataObjects();
        }

        /// <summary>
        /// Registriert die Creators für die Datenobjekte des Business-Layers.
        /// </summary>
        private static void RegisterCreatorsForDataObjects()
        {
            Auflagen.RegisterCreators();
        }

        /// <summary>
        ///   Liest die gesammelten Angaben zu den Auflagen aus der Datenbank.
        /// </summary>
        /// <param name="mandantIntern">Der Mandant.</param>
        /// <param name="idVermoegen">Das Vermögen.</param>
        /// <returns>
        ///   Die Liste der gesammelten Angaben zu den Auflagen.
        /// </returns>
        public IList<IAuflagen> ReadAuflagen(int mandantIntern, int idVermoegen)
        {
            try
            {
                this.InitializeDataObjectsAccess();
                DataAccessAuflagen auflagenDataAccess = new DataAccessAuflagen(this.context);
                // Returns a new list of the interface type, which is empty when no condition
                // matches client and estate.
                return auflagenDataAccess.GetFilteredMappedAuflagenList(mandantIntern, idVermoegen).Cast<IAuflagen>().ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        ///   Liest die gesammelten Angaben zu einem Auflage aus der Datenbank.
        /// </summary>
        /// <param name="mandantIntern">Der Mandant.</param>
        /// <param name="idVermoegen">Das Vermögen.</param>
        /// <param name="idGgst">Schlüssel zur Identifizierung des Auflagen.</param>
        /// <returns>
        ///   Die gesammelten Angaben zu einem Auflagen.
        /// </returns>
        public IAuflagen ReadAuflagen(int mandantIntern, int idVermoegen, int idGgst)
        {
            try
            {
                this.InitializeDataObjectsAccess();
                IAuflagen auflagen = null;
                DataAccessAuflagen auflagenDataAccess = new DataAccessAuflagen(this.context);
                IMappedDataObjectList<IAuflagen> gegenstaende = auflagenDataAccess.GetFilteredMappedAuflagenList(mandantIntern, idVermoegen, idGgst);

                // Only a single match is returned; no match or several matches yield null.
                if (gegenstaende.Count == 1)
                {
                    auflagen = gegenstaende.Cast<IAuflagen>().ToList()[0];
                }

                return auflagen;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        ///   Löscht die gesammelten Angaben zur Auflage in der Datenbank.
        /// </summary>
        /// <param name="idMandantIntern">Der Mandant.</param>
        /// <param name="idVermoegen">Das Vermögen.</param>
        /// <param name="idGegenstand">Der Gegenstand.</param>
        /// <param name="idBewertung">Bewertung</param>
        public void DeleteAuflagen(int idMandantIntern, int idVermoegen, int idGegenstand, int? idBewertung)
        {
            try
            {
                this.InitializeDataObjectsAccess();
                DataAccessAuflagen auflagenDataAccess = new DataAccessAuflagen(this.context);
                // The lookup uses only client, estate and item id. The loaded record is marked
                // with Delete() and passed to the setter with false.
                var auflage = auflagenDataAccess.GetAuflagen(idMandantIntern, idVermoegen, idGegenstand);
                auflage.Delete();
                auflagenDataAccess.SetAuflagen(false, auflage);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Schreibt die Angabe zur Auflage in die Datenbank.
        /// </summary>
        /// <param name="gegenstand">
        /// Der zu schreibende Auflagen.
        /// </param>
        /// <param name="idMandantIntern">
        /// Der Mandant.
        /// </param>
        /// <param name="idVermoegen">
        /// Das Vermögen.
        /// </param>
        /// <returns>
        /// Der geschriebene Auflagen.
        /// </returns>
        public EFAuflagenDaten WriteAuflagen(EFAuflagenDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            // Created before the try so the catch can dispose it. The update path disposes it and
            // replaces it with the loaded record.
            IAuflagen auflage = this.CreateInstance<IAuflagen>();

            try
            {
                // IdRecSet -1 marks a new condition. Both new ids go into the record and back into
                // gegenstand.
                if (gegenstand.IdRecSet == -1) // Neuer Gegenstand
                {
                    gegenstand.IdRecSet = this.GetNewIdRecSet("Auflagen");
                    gegenstand.IdGegenstand = this.GetNewIdGegenstand("Auflagen", idMandantIntern, idVermoegen);
                    auflage.IdRecSet = gegenstand.IdRecSet;
                    auflage.IdGgst = gegenstand.IdGegenstand;
                    auflage.IdMandant = idMandantIntern;
                    auflage.IdVermoegen = idVermoegen;
                }
                else
                {
                    // Existing condition: loaded by client, estate and item id before its fields
                    // are overwritten below.
                    auflage.Dispose();
                    auflage = null;
                    auflage = this.ReadAuflagen(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                    if (auflage == null)
                    {
                        throw new InvalidOperationException("Die Auflage wurde nicht eindeutig gefunden.");
                    }
                }

                auflage.Bezeich = gegenstand.Bezeichnung;
                auflage.StWert = gegenstand.Steuerwert.GetValueOrDefault();
                auflage.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                auflage.Jahreswert = gegenstand.Jahreswert;
                // Three person ids are copied unchanged: the burdened party, the beneficiary and a
                // second entitled party.
                auflage.IdBelast = gegenstand.IdBelasteter;
                auflage.IdBerecht = gegenstand.IdBeguenstigter;
                auflage.IdBerecht2 = gegenstand.IdBerechtigter2;

                auflage.Waehrung = (int)ECurrency.Euro;
                gegenstand.DatAenderung = DateTime.Now;
                // Stored as a 12-digit year-to-minute string from its own DateTime.Now reading.
                auflage.DatAenderung = DateTime.Now.ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);

                auflage.IsPauschalwert = (short)PauschalerWert.Nein;
                // Null valuation and capital values are stored as 0.
                auflage.IdBewert = gegenstand.IdBewertung.GetValueOrDefault();
                auflage.KapWertBerecht1 = gegenstand.KapWertBerecht1.GetValueOrDefault();
                auflage.KapWertBerecht2 = gegenstand.KapWertBerecht2.GetValueOrDefault();

                DataAccessAuflagen auflagenDataAccess = new DataAccessAuflagen(this.context);
                // Saved with the flag true and disposed right after; the catch disposes on failure
                // and rethrows.
                auflagenDataAccess.SetAuflagen(true, auflage as DataObject);

                auflage.Dispose();

                return gegenstand;
            }
            catch (Exception)
            {
                if (auflage != null)
                {
                    auflage.Dispose();
                }

                throw;
            }
        }
    }
}
