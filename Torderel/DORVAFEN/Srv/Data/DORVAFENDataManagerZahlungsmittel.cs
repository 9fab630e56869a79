/*
 * Reads, writes and deletes cash holdings of a client's estate in the ZahlMitt table through
 * DataAccessZahlMitt on the shared DataObjects context. Reads filter by client and estate, and
 * optionally by item id. Writes reserve ids for new items or reload stored ones, then copy only
 * the description, values and change time. Deletes mark the loaded row and save it back.
 */
namespace Torderel.DORVAFEN.Srv.Data {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Torderel.DORVAFEN.Basis.Globals;
    using Torderel.DORVAFEN.Data;
    using Torderel.DORVAFEN.EFZahlungsmittel;
    using Torderel.DORVAFEN.Srv.Interface;
    using Torderel.Framework.Data;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;

    /// <summary>
    /// Kapselung der Datenbankzugriffe für Zahlungsmittel.
    /// </summary>
    [Torderel.Framework.PlugInModel.Service(typeof(IERXDataManagerZahlungsmittel))]
    public sealed class DORVAFENDataManagerZahlungsmittel : DORVAFENDataManager, IERXDataManagerZahlungsmittel, ISqlCommandHandler {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DORVAFENDataManagerZahlungsmittel"/> class.
        /// </summary>
        /// <param name="connectionManager">Der SqlConnection Manager.</param>
        /// <param name="contextManager">Der DataObjects Context Manager.</param>
        [InjectionConstructor]
        public DORVAFENDataManagerZahlungsmittel([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager)
            : base(connectionManager, contextManager) {
            // This runs on every construction, so ZahlMitt objects can be created before the first
            // read or write.
            RegisterCreatorsForDataObjects();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Registriert die Creator für die DataObjects, die im DataManager benutzt werden.
        /// </summary>
        private static void RegisterCreatorsForDataObjects() {
            ZahlMitt.RegisterCreators();
        }

        /// <summary>
        /// Schreibt die Daten eines Zahlungsmittes in die Datenbank.
        /// </summary>
        /// <param name="gegenstand">Die zu schreibenden Daten.</param>
        /// <param name="idMandantIntern">Die interne Mandantnummer.</param>
        /// <param name="idVermoegen">Die interne Vermögens-ID.</param>
        /// <returns>Die geschriebenen Daten.</returns>
        /// <exception cref="DORVAFENException">
        /// Ist die Speicherung erfolgreich, aber es hat sich außerdem ein Fehler ereignet, wird eine
        /// <see cref="DORVAFENException"/> geworfen. Erfolglose Speicherungen werden mit einer <see cref="DataAccessException"/>
        /// markiert, die von <see cref="DORVAFENException"/> abgeleitet ist.
        /// </exception>
        /// <exception cref="ArgumentNullException">Wird geworfen, wenn das übergebene Gegenstandsobjekt <c>null</c> ist.</exception>
        public EFZahlungsmittelDaten WriteZahlungsmittel(EFZahlungsmittelDaten gegenstand, int idMandantIntern, int idVermoegen) {
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            // The instance is created before the try block so the catch block can always dispose
            // it. For a stored item it is replaced by the reloaded row.
            IZahlMitt zahlungsmittel = this.CreateInstance<IZahlMitt>();

            try {
                // An IdRecSet of -1 marks a new holding. Ids are fetched for the ZahlMitt table
                // and written into both the input and the new row, along with client and estate.
                if (gegenstand.IdRecSet == -1) {
                    gegenstand.IdRecSet = this.GetNewIdRecSet("ZahlMitt");
                    gegenstand.IdGegenstand = this.GetNewIdGegenstand("ZahlMitt", idMandantIntern, idVermoegen);
                    zahlungsmittel.IdRecSet = gegenstand.IdRecSet;
                    zahlungsmittel.IdGgst = gegenstand.IdGegenstand;
                    zahlungsmittel.IdMandant = idMandantIntern;
                    zahlungsmittel.IdVermoegen = idVermoegen;
                } else {
                    // A stored holding is reloaded by item id. ReadZahlungsmittel returns null
                    // unless exactly one row matches, and the assignments below then throw
                    // NullReferenceException before anything is saved.
                    zahlungsmittel.Dispose();
                    zahlungsmittel = this.ReadZahlungsmittel(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                }

                zahlungsmittel.Bezeich = gegenstand.Bezeichnung;
                // Null tax or market values are stored as 0.
                zahlungsmittel.StWert = gegenstand.Steuerwert ?? 0;
                zahlungsmittel.VKWert = gegenstand.Verkehrswert ?? 0;
                // Currency 100 and lump-sum flag 0 are written for every holding, whatever the
                // input holds.
                zahlungsmittel.Waehrung = (short)Waehrung.Euro;

                // DatumAenderung fuer DB:
                gegenstand.DatAenderung = DateTime.Now;
                // The input keeps the full timestamp. The row stores it as 12-digit text of year,
                // month, day, hour and minute, with seconds dropped.
                zahlungsmittel.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString("yyyyMMddHHmm", System.Globalization.CultureInfo.CurrentCulture);
                zahlungsmittel.IsPauschalwert = (short)PauschalerWert.Nein;

                DataAccessZahlMitt da_ZahlMitt = new DataAccessZahlMitt(this.context);
                // SetZahlMitt receives true when saving and false in DeleteZahlungsmittel.
                da_ZahlMitt.SetZahlMitt(true, zahlungsmittel as DataObject);
                zahlungsmittel.Dispose();
            } catch (Exception) {
                // On failure the row is disposed before the exception is rethrown unchanged.
                if (zahlungsmittel != null) {
                    zahlungsmittel.Dispose();
                }
                throw;
            }

            // The input is returned carrying any newly reserved ids and the new change time.
            return gegenstand;
        }

        /// <summary>
        /// Liest alle Zahlungsmittel aus der Datenbank.
        /// </summary>
        /// <param name="mandantIntern">Die interne Mandantnummer.</param>
        /// <param name="idVermoegen">Die interne Vermögens-ID.</param>
        /// <returns>Die Zahlungsmittel.</returns>
        public IList<IZahlMitt> ReadZahlungsmittel(int mandantIntern, int idVermoegen) {
            try {
                InitializeDataObjectsAccess();
                DataAccessZahlMitt da_ZahlungsMittel = new DataAccessZahlMitt(context);
                // A null item id returns every cash holding of the client and estate as a new
                // list.
                return da_ZahlungsMittel.GetFilteredMappedZahlMittList(mandantIntern, idVermoegen, null).Cast<IZahlMitt>().ToList();
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Liest ein bestimmtes Zahlungsmittel aus der Datenbank.
        /// </summary>
        /// <param name="mandantIntern">Die interne Mandantnummer.</param>
        /// <param name="idVermoegen">Die interne Vermögens-ID.</param>
        /// <param name="idGgst">Die interne ID des Gegenstandes.</param>
        /// <returns>Das Zahlungsmittel.</returns>
        public IZahlMitt ReadZahlungsmittel(int mandantIntern, int idVermoegen, int idGgst) {
            try {
                InitializeDataObjectsAccess();
                IZahlMitt zahlungsmittel = null;
                DataAccessZahlMitt da_ZahlungsMittel = new DataAccessZahlMitt(context);
                IMappedDataObjectList<IZahlMitt> zahlMittListe = da_ZahlungsMittel.GetFilteredMappedZahlMittList(mandantIntern, idVermoegen, idGgst);
                // Only an exact single match is returned. Zero or several rows for the same key
                // give null.
                if (zahlMittListe.Count == 1) {
                    zahlungsmittel = zahlMittListe.Cast<IZahlMitt>().ToList()[0];
                }

                return zahlungsmittel;
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Löscht ein Zahlungsmittel.
        /// </summary>
        /// <param name="idMandantIntern">Die interne Mandantnummer.</param>
        /// <param name="idVermoegen">Die interne Vermögens-ID.</param>
        /// <param name="idGegenstand">Die interne Gegenstands-ID.</param>
        public void DeleteZahlungsmittel(int idMandantIntern, int idVermoegen, int idGegenstand) {
            try {
                InitializeDataObjectsAccess();
                DataAccessZahlMitt daZahlungsmittel = new DataAccessZahlMitt(context);
                // The row is fetched by its full key, marked with Delete, and then passed to
                // SetZahlMitt with false so that the deletion is applied.
                IZahlMitt zahlungsmittel = daZahlungsmittel.GetZahlMitt(idMandantIntern, idVermoegen, idGegenstand);
                zahlungsmittel.Delete();
                daZahlungsmittel.SetZahlMitt(false, zahlungsmittel);
            }
            catch {
                throw;
            }
        }
        #endregion
    }
}
