/*
 * Reads, writes and deletes prior-gift records (Vorerwerbe) for one client number and estate id.
 * It does this through DataAccessVorerwerbe objects built on the DataObjects context that
 * DORVAFENDataManager shares. Reads call InitializeDataObjectsAccess first and filter by client and
 * estate, and optionally by item id. WriteVorerwerbe either reserves new ids for a new item or
 * reloads the stored row, then copies the input fields onto that row and saves it.
 * DeleteVorerwerbe loads the row, marks it deleted and saves it back.
 */
namespace Torderel.DORVAFEN.Srv.Data {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Torderel.DORVAFEN.Basis.Globals;
    using Torderel.DORVAFEN.Data;
    using Torderel.DORVAFEN.EFVorerwerbe;
    using Torderel.DORVAFEN.Srv.Interface;
    using Torderel.Framework.Data;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;

    /// <summary>
    /// Kapselung der Datenbankzugriffe für die Vorerwerbe.
    /// </summary>
    [Service(typeof(IERXDataManagerVorerwerbe))]
    public class DORVAFENDataManagerVorerwerbe : DORVAFENDataManager, IERXDataManagerVorerwerbe, ISqlCommandHandler {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DORVAFENDataManagerVorerwerbe"/> class.
        /// </summary>
        /// <param name="connectionManager">Der SqlConnection Manager.</param>
        /// <param name="contextManager">Der DataObjects Context Manager.</param>
        [InjectionConstructor]
        public DORVAFENDataManagerVorerwerbe([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager)
            : base(connectionManager, contextManager) {
            // This runs on every construction, so each new manager registers the creators again
            // before any read or write builds data objects.
            RegisterCreatorsForDataObjects();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Registriert die Creator für die DataObjects, die im DataManager benutzt werden.
        /// </summary>
        private static void RegisterCreatorsForDataObjects() {
            // Creators for SchuldZuGgst and Schulden are registered as well, although the methods
            // here only create Vorerwerbe objects.
            Vorerwerbe.RegisterCreators();
            SchuldZuGgst.RegisterCreators();
            Schulden.RegisterCreators();
        }

        /// <summary>
        /// Liest alle Vorerwerbe aus der Datenbank.
        /// </summary>
        /// <param name="mandantIntern">Die interne Mandantnummer.</param>
        /// <param name="idVermoegen">Die interne Vermögens-ID.</param>
        /// <returns>Die Vorerwerbe.</returns>
        public IList<IVorerwerbe> ReadVorerwerbe(int mandantIntern, int idVermoegen) {
            try {
                InitializeDataObjectsAccess();
                DataAccessVorerwerbe daVorerwerbe = new DataAccessVorerwerbe(context);
                // A null item id leaves that filter open, so every prior gift of the client and
                // estate is returned. The list is a new List holding the mapped objects.
                return daVorerwerbe.GetFilteredMappedVorerwerbeList(mandantIntern, idVermoegen, null).Cast<IVorerwerbe>().ToList();
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Liest einen bestimmten Vorerwerb aus der Datenbank.
        /// </summary>
        /// <param name="mandantIntern">Die interne Mandantnummer.</param>
        /// <param name="idVermoegen">Die interne Vermögens-ID.</param>
        /// <param name="idGgst">Die interne ID des Gegenstandes.</param>
        /// <returns>Der Vorerwerb.</returns>
        public IVorerwerbe ReadVorerwerbe(int mandantIntern, int idVermoegen, int idGgst) {
            try {
                InitializeDataObjectsAccess();
                IVorerwerbe vorerwerb = null;
                DataAccessVorerwerbe daVorerwerbe = new DataAccessVorerwerbe(context);
                IMappedDataObjectList<IVorerwerbe> vorerwerbListe = daVorerwerbe.GetFilteredMappedVorerwerbeList(mandantIntern, idVermoegen, idGgst);
                // A result comes back only when exactly one row matches. Zero matches, or several
                // rows with the same client, estate and item id, return null.
                if (vorerwerbListe.Count == 1) {
                    vorerwerb = vorerwerbListe.Cast<IVorerwerbe>().ToList()[0];
                }

                return vorerwerb;
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Löscht einen Vorerwerb
        /// </summary>
        /// <param name="idMandantIntern">Die interne Mandantnummer.</param>
        /// <param name="idVermoegen">Die interne Vermögens-ID.</param>
        /// <param name="idGegenstand">Die interne Gegenstands-ID.</param>
        public void DeleteVorerwerbe(int idMandantIntern, int idVermoegen, int idGegenstand) {
            try {
                InitializeDataObjectsAccess();
                DataAccessVorerwerbe da_Vorerwerbe = new DataAccessVorerwerbe(context);
                // The row is fetched by its full key and marked with Delete. It is then handed
                // back through SetVorerwerbe with false, which is how the deletion reaches the
                // data access layer.
                IVorerwerbe Vorerwerb = da_Vorerwerbe.GetVorerwerbe(idMandantIntern, idVermoegen, idGegenstand);
                Vorerwerb.Delete();
                da_Vorerwerbe.SetVorerwerbe(false, Vorerwerb);
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Schreibt einen Vorerwerb in die Datenbank.
        /// </summary>
        /// <param name="gegenstand">Die zu schreibenden Daten.</param>
        /// <param name="idMandantIntern">Die interne Mandantnummer.</param>
        /// <param name="idVermoegen">Die interne Vermögens-ID.</param>
        /// <returns>Die geschriebenen Daten.</returns>
        /// <exception cref="DORVAFENException">
        /// Ist die Speicherung erfolgreich, aber es hat sich außerdem ein Fehler ereignet, wird eine <see cref="DORVAFENException"/> 
        /// geworfen. Erfolglose Speicherungen werden mit einer <see cref="DataAccessException"/> markiert, die von <see cref="DORVAFENException"/>
        /// abgeleitet ist.
        /// </exception>
        /// <exception cref="ArgumentNullException">Wird geworfen, wenn das übergebene Gegenstandsobjekt <c>null</c> ist.</exception>
        public EFVorerwerbeDaten WriteVorerwerbe(EFVorerwerbeDaten gegenstand, int idMandantIntern, int idVermoegen) {
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            // A fresh instance is created before the try block so the catch block always has an
            // object to dispose. For a stored item it is replaced by the reloaded row.
            IVorerwerbe vorerwerb = this.CreateInstance<IVorerwerbe>();

            try {
                // An IdRecSet of -1 marks an item that is not stored yet. A record-set id and an
                // item id are fetched for the Vorerwerbe table and written into both the input
                // object, which goes back to the caller, and the new row, together with client and
                // estate.
                if (gegenstand.IdRecSet == -1) {
                    gegenstand.IdRecSet = this.GetNewIdRecSet("Vorerwerbe");
                    gegenstand.IdGegenstand = this.GetNewIdGegenstand("Vorerwerbe", idMandantIntern, idVermoegen);
                    vorerwerb.IdRecSet = gegenstand.IdRecSet;
                    vorerwerb.IdGgst = gegenstand.IdGegenstand;
                    vorerwerb.IdMandant = idMandantIntern;
                    vorerwerb.IdVermoegen = idVermoegen;
                } else {
                    // A stored item is reloaded by client, estate and item id. Its key fields stay
                    // as stored and only the fields assigned below change. When not exactly one
                    // row matches, the read returns null and the next assignment throws
                    // NullReferenceException before anything is saved.
                    IVorerwerbe gespeicherterVorerwerb = this.ReadVorerwerbe(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                    vorerwerb.Dispose();
                    vorerwerb = gespeicherterVorerwerb;
                }

                vorerwerb.IdAusVorgang = gegenstand.IdAusVorgang;
                vorerwerb.IdSchenker = gegenstand.IdSchenker;
                vorerwerb.Bezeich = gegenstand.Bezeichnung;
                // Missing values are stored as 0. For example, a Steuerwert of null becomes StWert
                // 0.
                vorerwerb.StWert = gegenstand.Steuerwert ?? 0;
                vorerwerb.VKWert = gegenstand.Verkehrswert ?? 0;
                vorerwerb.StwVorerwerb = gegenstand.SteuerwertVorerwerb;
                vorerwerb.ArtBeziehung = (short)gegenstand.ArtBeziehung;
                // The gift time is stored as 12-digit text: year, month, day, hour on the 24-hour
                // clock and minute. Seconds are dropped.
                vorerwerb.DatumSchenkung = gegenstand.ZeitpunktZuwendung.ToString("yyyyMMddHHmm", System.Globalization.CultureInfo.CurrentCulture);
                vorerwerb.Gegenstand = gegenstand.BezGegenstand;
                vorerwerb.EntrichteteSteuer = gegenstand.EntrichteteSteuer;
                vorerwerb.Verbrauch131a = gegenstand.Verbrauch13Abs1A;
                vorerwerb.Verbrauch131b = gegenstand.Verbrauch13Abs1B;
                // The boolean is stored as a short, so true becomes 1 and false becomes 0.
                vorerwerb.IsVorempfang = (short)(gegenstand.IsVorempfang ? 1 : 0);

                // The input receives the full timestamp and the row receives the same instant cut
                // to minutes. The value returned to the caller and the value saved therefore
                // describe the same write.
                gegenstand.DatAenderung = DateTime.Now;
                vorerwerb.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString("yyyyMMddHHmm", System.Globalization.CultureInfo.CurrentCulture);
                // Currency 100 and lump-sum flag 0 are written on every save, whatever the input
                // holds.
                vorerwerb.Waehrung = (short)Waehrung.Euro;
                vorerwerb.IsPauschalwert = (short)PauschalerWert.Nein;

                DataAccessVorerwerbe da_Vorerwerb = new DataAccessVorerwerbe(context);
                // The save uses a new DataAccessVorerwerbe on the shared context. SetVorerwerbe
                // receives true here and false in DeleteVorerwerbe.
                da_Vorerwerb.SetVorerwerbe(true, vorerwerb as DataObject);
                vorerwerb.Dispose();
            } catch {
                // The row is disposed on failure as well, then the exception is rethrown
                // unchanged.
                if (vorerwerb != null) {
                    vorerwerb.Dispose();
                }
                throw;
            }

            // The same input object is returned, now holding the reserved ids for a new item and
            // the new change time.
            return gegenstand;
        }

        #endregion
    }
}
