/*
 * Reads, creates, updates and deletes indirect property gift records for one client and one
 * estate. Every public method first prepares data-object access and then builds a fresh
 * DataAccessMittGrundSch on the shared context. Writing uses IdRecSet -1 to tell a new record from
 * an existing one. A new record gets its record-set id and item id from the base class, while an
 * existing one is first loaded through the single-item read. The fields are then copied from the
 * incoming data object, saved, and the business object is disposed. The caller gets the same
 * incoming object back, now carrying the ids and change timestamp.
 */
namespace Torderel.DORVAFEN.Srv.EFMittelbareGrundstSchenk
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using Torderel.DORVAFEN.Basis.Globals;
    using Torderel.DORVAFEN.Data;
    using Torderel.DORVAFEN.Srv.Data;
    using Torderel.Framework.Data;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;

    /// <summary>
    ///   Die Applikation bietet einen Dienst an, der das Anlegen, Suchen und Löschen
    ///   von Mittelbaren Grundstücksschenkungen ermöglicht.
    /// </summary>
    [Service(typeof(IERXDataManagerMittelbareGrundstSchenk))]
    public sealed class DORVAFENDataManagerMittelbareGrundstSchenk : DORVAFENDataManager, IERXDataManagerMittelbareGrundstSchenk
    {
        #region Construction

        /// <summary>
        ///   Initialisiert eine neue Instanz der <see cref="DORVAFENDataManagerMittelbareGrundstSchenk" />-Klasse.
        /// </summary>
        /// <param name="connectionManager">Der Datenbankverbindungs-Manager.</param>
        /// <param name="contextManager">Der zu verwendende Daten-Objekt-Kontext-Manager.</param>
        [InjectionConstructor]
        public DORVAFENDataManagerMittelbareGrundstSchenk(
            [ServiceDependency] IConnectionManager connectionManager,
            [ServiceDependency] IDataObjectsContextManager contextManager)
            : base(connectionManager, contextManager)
        {
            // Registers the creators before any method of this instance builds, maps or creates
            // MittGrundSch objects; it runs again on every construction because the registration
            // method is static and is called from here.
            RegisterCreatorsForDataObjects();
        }

        #region Registrierung der Creators für die Datenobjekte des Business-Layers

        /// <summary>
        /// Registriert die Creators für die Datenobjekte des Business-Layers.
        /// </summary>
        private static void RegisterCreatorsForDataObjects()
        {
            // This is the only business-layer type this manager registers; reads, deletes and
            // CreateInstance all work on it.
            MittGrundSch.RegisterCreators();
        }

        #endregion

        #endregion

        #region Implementation of IERXDataManagerMittelbareGrundstSchenk

        /// <summary>
        ///   Liest die gesammelten Angaben zu den Mittelbaren Grundstücksschenkungen aus der Datenbank.
        /// </summary>
        /// <param name="mandantIntern">Der Mandant.</param>
        /// <param name="idVermoegen">Das Vermögen.</param>
        /// <returns>
        ///   Die Liste der gesammelten Angaben zu den Mittelbaren Grundstücksschenkungen.
        /// </returns>
        public IList<IMittGrundSch> ReadMittelbareGrundstSchenk(int mandantIntern, int idVermoegen)
        {
            // The catch below only rethrows with a bare throw, so callers see the original
            // exception and stack trace unchanged.
            try
            {
                // Must run before this.context is read on the next line, since every data access
                // object in this class is built on that context.
                InitializeDataObjectsAccess();
                var mittGrundSchDataAccess = new DataAccessMittGrundSch(this.context);
                // The mapped list is cast to the interface and copied into a new List, so the
                // caller gets a plain IList that may be empty when the client and estate have no
                // records.
                return
                    mittGrundSchDataAccess.GetFilteredMappedMittGrundSchList(mandantIntern, idVermoegen)
                        .Cast<IMittGrundSch>()
                        .ToList();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        ///   Liest die gesammelten Angaben zu einer Mittelbaren Grundstücksschenkungen aus der Datenbank.
        /// </summary>
        /// <param name="mandantIntern">Der Mandant.</param>
        /// <param name="idVermoegen">Das Vermögen.</param>
        /// <param name="idGgst">Schlüssel zur Identifizierung des Mittelbaren Grundstücksschenkungen.</param>
        /// <returns>
        ///   Die gesammelten Angaben zu einer Mittelbaren Grundstücksschenkungen.
        /// </returns>
        public IMittGrundSch ReadMittelbareGrundstSchenk(int mandantIntern, int idVermoegen, int idGgst)
        {
            try
            {
                InitializeDataObjectsAccess();
                IMittGrundSch mittelbareGrundstSchenk = null;
                var mittGrundSchDataAccess = new DataAccessMittGrundSch(this.context);
                // The same filter as the list read, narrowed by the item id.
                IMappedDataObjectList<IMittGrundSch> grundstuecke = mittGrundSchDataAccess.GetFilteredMappedMittGrundSchList(mandantIntern, idVermoegen, idGgst);

                // Only an exact single match is returned; zero or several matches leave the result
                // null.
                if (grundstuecke.Count == 1)
                {
                    mittelbareGrundstSchenk = grundstuecke.Cast<IMittGrundSch>().ToList()[0];
                }

                return mittelbareGrundstSchenk;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        ///   Löscht die gesammelten Angaben zum Mittelbaren Grundstücksschenkungen in der Datenbank.
        /// </summary>
        /// <param name="idMandantIntern">Der Mandant.</param>
        /// <param name="idVermoegen">Das Vermögen.</param>
        /// <param name="idGegenstand">Der Gegenstand.</param>
        public void DeleteMittelbareGrundstSchenk(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            try
            {
                InitializeDataObjectsAccess();
                var mittGrundSchDataAccess = new DataAccessMittGrundSch(this.context);
                // Loads the record by client, estate and item id. Delete() marks it, and the same
                // setter the write path calls with true then gets it with false.
                var mittelbareGrundstSchenk = mittGrundSchDataAccess.GetMittGrundSch(idMandantIntern, idVermoegen, idGegenstand);
                mittelbareGrundstSchenk.Delete();
                mittGrundSchDataAccess.SetMittGrundSch(false, mittelbareGrundstSchenk);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        ///   Schreibt die Angabe zum Mittelbaren Grundstücksschenkungen in die Datenbank.
        /// </summary>
        /// <param name="gegenstand">Der zu schreibende Mittelbaren Grundstücksschenkungen.</param>
        /// <param name="idMandantIntern">Der Mandant.</param>
        /// <param name="idVermoegen">Das Vermögen.</param>
        /// <returns>
        ///   Der geschriebene Mittelbaren Grundstücksschenkungen.
        /// </returns>
        public EFMittelbareGrundstSchenkDaten WriteMittelbareGrundstSchenk(
          EFMittelbareGrundstSchenkDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            // Written into the three derived value fields below on every save, whatever the
            // incoming object holds.
            const int Minus1 = -1;
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            // Created up front so that the catch block always has an object to dispose. On the
            // update path this instance is replaced by the one the read returns.
            IMittGrundSch mittelbareGrundstSchenk = this.CreateInstance<IMittGrundSch>();
            try
            {
                // IdRecSet -1 marks a new record. Both ids come from the base class: the
                // record-set id per table, and the item id per table, client and estate. They are
                // written back into gegenstand so the caller learns them.
                if (gegenstand.IdRecSet == -1) // Neuer Gegenstand
                {
                    gegenstand.IdRecSet = this.GetNewIdRecSet("MittGrundSch");
                    gegenstand.IdGegenstand = this.GetNewIdGegenstand("MittGrundSch", idMandantIntern, idVermoegen);
                    mittelbareGrundstSchenk.IdRecSet = gegenstand.IdRecSet;
                    mittelbareGrundstSchenk.IdGgst = gegenstand.IdGegenstand;
                    mittelbareGrundstSchenk.IdMandant = idMandantIntern;
                    mittelbareGrundstSchenk.IdVermoegen = idVermoegen;
                }
                else
                {
                    // Existing record: loaded by client, estate and item id. The fields set below
                    // overwrite its stored values.
                    mittelbareGrundstSchenk.Dispose();
                    mittelbareGrundstSchenk = this.ReadMittelbareGrundstSchenk(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                    if (mittelbareGrundstSchenk == null)
                    {
                        throw new InvalidOperationException("MittGrundSch not found: " + gegenstand.IdGegenstand);
                    }
                }

                mittelbareGrundstSchenk.Bezeich = gegenstand.Bezeichnung;
                mittelbareGrundstSchenk.Waehrung = (int)ECurrency.Euro;
                gegenstand.DatAenderung = DateTime.Now;
                // Both timestamps come from one DateTime.Now reading. The stored form is a
                // 12-digit year-month-day-hour-minute string, so seconds are dropped.
                mittelbareGrundstSchenk.DatAenderung = gegenstand.DatAenderung.Value.ToString("yyyyMMddHHmm", CultureInfo.InvariantCulture);
                // Always stored as 0, and the currency as euro, on both new and updated records.
                mittelbareGrundstSchenk.IsPauschalwert = (short)PauschalerWert.Nein;
                mittelbareGrundstSchenk.ArtZuwendung = (short)gegenstand.ArtZuwendung;
                mittelbareGrundstSchenk.FinanzAmt = gegenstand.Finanzamt;
                mittelbareGrundstSchenk.GesamtpreisKosten = gegenstand.GesamtpreisGesamtkosten;
                mittelbareGrundstSchenk.Grundbuch = gegenstand.Grundbuch;
                mittelbareGrundstSchenk.Ort = gegenstand.Ort;
                mittelbareGrundstSchenk.Plz = gegenstand.PLZ;
                mittelbareGrundstSchenk.SteuerNr = gegenstand.Steuernummer;
                mittelbareGrundstSchenk.Strasse = gegenstand.StrasseHsnr;
                // Null nullable values are stored as the type's default, so a missing tax value
                // becomes 0.
                mittelbareGrundstSchenk.StWert = gegenstand.SteuerwertHatVorrang.GetValueOrDefault();
                mittelbareGrundstSchenk.VKWert = gegenstand.Verkehrswert.GetValueOrDefault();
                mittelbareGrundstSchenk.WertVorUmbau = gegenstand.SteuerwertHatVorrangVorUmbau.GetValueOrDefault();
                mittelbareGrundstSchenk.ZuwendungSteuerwert = Minus1;
                mittelbareGrundstSchenk.ZuwendungVerkehrswert = Minus1;
                mittelbareGrundstSchenk.Grundbesitzwert = Minus1;
                mittelbareGrundstSchenk.SchHerstKosten = gegenstand.ZuwendungHerstellungskosten.GetValueOrDefault();
                mittelbareGrundstSchenk.SchKaufPreis = gegenstand.ZuwendungKaufpreis.GetValueOrDefault();
                mittelbareGrundstSchenk.SchUmbau = gegenstand.ZuwendungBaukosten.GetValueOrDefault();

                var mittGrundSchDataAccess = new DataAccessMittGrundSch(this.context);
                // One save call for both the new and the update path, with the flag true. The
                // record is disposed straight after, on success and in the catch alike.
                mittGrundSchDataAccess.SetMittGrundSch(true, mittelbareGrundstSchenk as DataObject);
                mittelbareGrundstSchenk.Dispose();

                // The returned object is the caller's own instance, with the new ids (for a new
                // record) and the change timestamp filled in.
                return gegenstand;
            }
            catch (Exception)
            {
                if (mittelbareGrundstSchenk != null)
                {
                    mittelbareGrundstSchenk.Dispose();
                }

                throw;
            }
        }

        #endregion
    }
}
