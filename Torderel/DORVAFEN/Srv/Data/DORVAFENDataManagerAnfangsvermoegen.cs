/*
 * Reads, creates, updates and deletes initial-asset records for one client and one estate. Each
 * method first prepares data-object access and then builds a fresh DataAccessAnfangVM on the
 * shared context. Writing treats IdRecSet -1 as a new record and assigns both ids from the base
 * class. Any other IdRecSet loads the existing record through the single-item read. The fields are
 * copied over, the record is saved and disposed, and the caller's object is returned with ids and
 * change timestamp set.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using Torderel.DORVAFEN.Basis.Globals;
    using Torderel.DORVAFEN.Data;
    using Torderel.DORVAFEN.EFAnfangsvermoegen;
    using Torderel.Framework.Data;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;

    /// <summary>
    /// Angabenspalte Anfangsvermögen
    /// </summary>
    [Service(typeof(IERXDataManagerAnfangsvermoegen))]
    public class DORVAFENDataManagerAnfangsvermoegen : DORVAFENDataManager, IERXDataManagerAnfangsvermoegen
    {
        /// <summary>
        /// Erstellt eine neue Instanz der <see cref="DORVAFENDataManagerAnfangsvermoegen"/> Klasse.
        /// </summary>
        /// <param name="connectionManager">Der Datenbankverbindungs-Manager.</param>
        /// <param name="contextManager">Der zu verwendende Daten-Objekt-Kontext-Manager.</param>
        public DORVAFENDataManagerAnfangsvermoegen([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager)
            : base(connectionManager, contextManager)
        {
            // Registers the AnfangVM creators before this instance reads, creates or maps such
            // objects.
            RegisterCreatorsForDataObjects();
        }

        /// <summary>
        /// Registriert die Creators für die Datenobjekte des Business-Layers.
        /// </summary>
        private static void RegisterCreatorsForDataObjects()
        {
            AnfangVM.RegisterCreators();
        }

        /// <summary>
        /// Liest die gesammelten Angaben zu den Anfangsvermögen aus der Datenbank.
        /// </summary>
        /// <param name="idMandantIntern">Der Mandant.</param>
        /// <param name="idVermoegen">Das Vermögen.</param>
        /// <returns> Die Liste der gesammelten Angaben zu den Anfangsvermögen. </returns>
        public IList<IAnfangVM> ReadAnfangsvermoegen(int idMandantIntern, int idVermoegen)
        {
            try
            {
                this.InitializeDataObjectsAccess();
                DataAccessAnfangVM anfVermoegenDataAccess = new DataAccessAnfangVM(this.context);
                // Copied into a new List of the interface type. The list is empty when nothing
                // matches the client and estate.
                return anfVermoegenDataAccess.GetFilteredMappedAnfangVMList(idMandantIntern, idVermoegen).Cast<IAnfangVM>().ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Liest die gesammelten Angaben zu einem Anfangsvermögen aus der Datenbank.
        /// </summary>
        /// <param name="mandantIntern">Der Mandant.</param>
        /// <param name="idVermoegen">Das Vermögen.</param>
        /// <param name="idGgst"> Schlüssel zur Identifizierung des Gegenstands. </param>
        /// <returns> Die gesammelten Angaben zu einem Anfangsvermögen. </returns>
        public IAnfangVM ReadAnfangsvermoegen(int mandantIntern, int idVermoegen, int idGgst)
        {
            try
            {
                this.InitializeDataObjectsAccess();
                IAnfangVM afvm = null;
                DataAccessAnfangVM anfVermoegenDataAccess = new DataAccessAnfangVM(this.context);
                var gegenstaende = anfVermoegenDataAccess.GetFilteredMappedAnfangVMList(mandantIntern, idVermoegen, idGgst);

                // The item-id filter counts as found only with exactly one row; zero or several
                // rows give null.
                if (gegenstaende.Count == 1)
                {
                    afvm = gegenstaende.Cast<IAnfangVM>().ToList()[0];
                }

                return afvm;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        ///   Schreibt die Angabe zum Anfangsvermögen in die Datenbank.
        /// </summary>
        /// <param name="gegenstand">Die zu schreibende Angabe zum Anfangsvermögen.</param>
        /// <param name="idMandantIntern">Der Mandant.</param>
        /// <param name="idVermoegen">Das Vermögen.</param>
        /// <returns>
        ///   Die geschriebene Angabe zum Anfangsvermögen.
        /// </returns>
        public EFAnfangsvermoegenDaten WriteAnfangsvermoegen(
          EFAnfangsvermoegenDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            // Created before the try so the catch can dispose it. An update replaces it with the
            // loaded record.
            IAnfangVM af = this.CreateInstance<IAnfangVM>();

            try
            {
                // IdRecSet -1 marks a new initial asset. The record-set id is drawn per table and
                // the item id per table, client and estate, and both are written into gegenstand
                // as well as the record.
                if (gegenstand.IdRecSet == -1) // Neuer Gegenstand
                {
                    gegenstand.IdRecSet = this.GetNewIdRecSet("AnfangVM");
                    gegenstand.IdGegenstand = this.GetNewIdGegenstand("AnfangVM", idMandantIntern, idVermoegen);
                    af.IdRecSet = gegenstand.IdRecSet;
                    af.IdGgst = gegenstand.IdGegenstand;
                    af.IdMandant = idMandantIntern;
                    af.IdVermoegen = idVermoegen;
                }
                else
                {
                    af.Dispose();
                    af = null;
                    af = this.ReadAnfangsvermoegen(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                }

                af.Bezeich = gegenstand.Bezeichnung;
                // The tax value field takes the value at the start of the community of accrued
                // gains. A null becomes 0.
                af.StWert = gegenstand.WertBeiBeginnZugewinngemeinschaft.GetValueOrDefault();
                af.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                af.Notiz = gegenstand.Notiz;
                af.Waehrung = (int)ECurrency.Euro;
                gegenstand.DatAenderung = DateTime.Now;
                // A second DateTime.Now reading, stored as a 12-digit string down to the minute.
                // gegenstand keeps the full DateTime.
                af.DatAenderung = DateTime.Now.ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
                af.IsPauschalwert = (short)PauschalerWert.Nein;

                DataAccessAnfangVM anfVermoegenDataAccess = new DataAccessAnfangVM(this.context);
                // Saved with the flag true, the same setter the delete path calls with false.
                anfVermoegenDataAccess.SetAnfangVM(true, af as DataObject);

                af.Dispose();

                return gegenstand;
            }
            catch
            {
                // Disposes the record on failure and rethrows, so the exception reaches the caller
                // unchanged.
                if (af != null)
                {
                    af.Dispose();
                }

                throw;
            }
        }

        /// <summary>
        ///   Löscht die gesammelten Angaben zum Anfangsvermögen in der Datenbank.
        /// </summary>
        /// <param name="idMandantIntern">Der Mandant.</param>
        /// <param name="idVermoegen">Das Vermögen.</param>
        /// <param name="idGegenstand">Der Gegenstand.</param>
        public void DeleteAnfangsvermoegen(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            try
            {
                this.InitializeDataObjectsAccess();
                DataAccessAnfangVM anfVermoegenDataAccess = new DataAccessAnfangVM(this.context);

                // The record is loaded by client, estate and item id, marked with Delete(), and
                // then handed to the setter with false.
                var anfVermoegen = anfVermoegenDataAccess.GetAnfangVM(idMandantIntern, idVermoegen, idGegenstand);
                anfVermoegen.Delete();
                anfVermoegenDataAccess.SetAnfangVM(false, anfVermoegen);
            }
            catch
            {
                throw;
            }
        }
    }
}
