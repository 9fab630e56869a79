/*
 * Stores securities of a client's estate in SonstWertPap rows and, for discount papers, an extra
 * Diskont row linked through a valuation id. A discount row is involved only when the input's
 * valuation mask data has an issue value above zero. WriteWertpapiere fills and saves the security
 * row first, then saves the discount row on the same DataObjects context. Reads filter by client
 * and estate, plus item id for securities or valuation id for discount rows. DeleteWertpapiere
 * removes the discount row before the security row through two private helpers.
 */
namespace Torderel.DORVAFEN.Srv.Data {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Torderel.DORVAFEN.Basis.Globals;
    using Torderel.DORVAFEN.Data;
    using Torderel.DORVAFEN.EFWertpapiere;
    using Torderel.DORVAFEN.Srv.Interface;
    using Torderel.Framework.Data;
    using Torderel.Framework.Data.DataObjects;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;

    /// <summary>
    /// Kapselung der Datenbankzugriffe für Wertpapiere.
    /// </summary>
    [Torderel.Framework.PlugInModel.Service(typeof(IERXDataManagerWertpapiere))]
    public sealed class DORVAFENDataManagerWertpapiere : DORVAFENDataManager, IERXDataManagerWertpapiere, ISqlCommandHandler {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DORVAFENDataManagerWertpapiere"/> class.
        /// </summary>
        /// <param name="connectionManager">Der SqlConnection Manager.</param>
        /// <param name="contextManager">Der DataObjects Context Manager.</param>
        [InjectionConstructor]
        public DORVAFENDataManagerWertpapiere([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager)
            : base(connectionManager, contextManager) {
            // This runs on every construction, before any method here creates SonstWertPap
            // objects.
            RegisterCreatorsForDataObjects();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Registriert die Creator für die DataObjects, die im DataManager benutzt werden.
        /// </summary>
        private static void RegisterCreatorsForDataObjects() {
            // Only the SonstWertPap creators are registered here. IDiskont instances are created
            // through the same CreateInstance call without a registration in this class.
            SonstWertPap.RegisterCreators();
        }

        /// <summary>
        /// Schreibt die Daten eines Wertpapier in die Datenbank.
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
        public EFWertpapiereDaten WriteWertpapiere(EFWertpapiereDaten gegenstand, int idMandantIntern, int idVermoegen) {
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            // Both rows are created before the try block so the catch block can dispose them. The
            // discount instance stays unused when no discount paper is saved.
            ISonstWertPap wertpapier = this.CreateInstance<ISonstWertPap>();
            IDiskont diskont = this.CreateInstance<IDiskont>();

            try {
                // Bei neuem Gegenstand muss die ID reserviert werden:
                if (gegenstand.IdRecSet == -1) {
                    // A new security gets a record-set id and an item id for the SonstWertPap
                    // table. Both are written back into the input so the caller receives them.
                    gegenstand.IdRecSet = this.GetNewIdRecSet("SonstWertPap");
                    gegenstand.IdGegenstand = this.GetNewIdGegenstand("SonstWertPap", idMandantIntern, idVermoegen);
                    wertpapier.IdRecSet = gegenstand.IdRecSet;
                    wertpapier.IdGgst = gegenstand.IdGegenstand;
                    wertpapier.IdMandant = idMandantIntern;
                    wertpapier.IdVermoegen = idVermoegen;
                    // Domestic/foreign kind and security kind are cast to short here. They are
                    // assigned again below for every item, so stored securities get these values
                    // updated as well.
                    wertpapier.IsAusland = (short)gegenstand.ArtLandWertpapiere;
                    wertpapier.ArtWertpap = (short)gegenstand.ArtWertpapiere;
                } else {
                    // A stored security is reloaded by item id. If no row matches, ReadWertpapiere
                    // throws ArgumentOutOfRangeException from its list index, and the write stops
                    // before anything is saved.
                    wertpapier.Dispose();
                    wertpapier = this.ReadWertpapiere(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                }

                wertpapier.Bezeich = gegenstand.Bezeichnung;
                // Null tax or market values are stored as 0.
                wertpapier.StWert = gegenstand.Steuerwert ?? 0;
                wertpapier.VKWert = gegenstand.Verkehrswert ?? 0;
                // Currency 100, lump-sum flag 0 and IsInlandP121 1 are written for every security,
                // whatever the input holds.
                wertpapier.Waehrung = (short)Waehrung.Euro;

                // DatumAenderung fuer DB:
                gegenstand.DatAenderung = DateTime.Now;
                // The row gets its time from a second DateTime.Now call, as 12-digit text at
                // minute precision. If a minute boundary falls between the two calls, this value
                // can differ from the one just set on the input.
                wertpapier.DatAenderung = DateTime.Now.ToString("yyyyMMddHHmm", System.Globalization.CultureInfo.CurrentCulture);
                wertpapier.IsPauschalwert = (short)PauschalerWert.Nein;
                wertpapier.AnteilZaehler = gegenstand.Zaehler;
                wertpapier.AnteilNenner = gegenstand.Nenner;
                wertpapier.IsAusland = (short)gegenstand.ArtLandWertpapiere;
                wertpapier.ArtWertpap = (short)gegenstand.ArtWertpapiere;
                wertpapier.IsInlandP121 = 1;
                wertpapier.Anzahl = gegenstand.Anzahl;
                wertpapier.Nennwert = gegenstand.Nennwert;
                wertpapier.Stueckzins = gegenstand.Stueckzins;

                // Falls ein Diskontpapier gespeichert werden soll, muss die ID für Diskont reserviert werden
                wertpapier.IdBewert = gegenstand.IdBewertung ?? 0;
                // Ausgabewert is nullable, and null or 0 fails this lifted comparison. A plain
                // security then gets no discount row, and IdBewert keeps the input's IdBewertung,
                // or 0 when that is null.
                if (gegenstand.GetBewertungMaskenDaten().Ausgabewert > 0) {
                    // Neuer Gegenstand? dann ID für Diskont reservieren
                    if (gegenstand.IdBewertung == -1) {
                        // An IdBewertung of -1 means no discount row exists yet. A valuation id is
                        // fetched for SonstWertPap, client and estate and placed on the input, the
                        // security and the new discount row, which links the two.
                        wertpapier.IdBewert = this.GetNewIdBewert("SonstWertPap", idMandantIntern, idVermoegen);
                        gegenstand.IdBewertung = wertpapier.IdBewert;
                        diskont.IdMandant = idMandantIntern;
                        diskont.IdVermoegen = idVermoegen;
                        diskont.IdBewert = wertpapier.IdBewert;
                    } else {
                        // Bestehenden Gegenstand laden
                        diskont.Dispose();
                        diskont = this.ReadDiskont(idMandantIntern, idVermoegen, gegenstand.IdBewertung.GetValueOrDefault());
                    }

                    // For any other IdBewertung the discount row was reloaded by ReadDiskont, and
                    // a null IdBewertung reaches that branch as id 0. Duration, issue value, yield
                    // and kind are copied from the mask data on every save.
                    diskont.AnzJahre = gegenstand.GetBewertungMaskenDaten().AnzahlJahre;
                    diskont.AnzMonate = gegenstand.GetBewertungMaskenDaten().AnzahlMonate;
                    diskont.AnzTage = gegenstand.GetBewertungMaskenDaten().AnzahlTage;
                    // A missing issue value or issue yield is stored as 0.
                    diskont.Ausgabewert = gegenstand.GetBewertungMaskenDaten().Ausgabewert ?? 0;
                    diskont.Rendite = gegenstand.GetBewertungMaskenDaten().Emissionsrendite ?? 0;
                    diskont.ArtWertpapier = (short)gegenstand.ArtWertpapiere;
                    diskont.DatAenderung = DateTime.Now.ToString("yyyyMMddHHmm", System.Globalization.CultureInfo.CurrentCulture);
                }

                DataAccessSonstWertPap da_SonstWertPap = new DataAccessSonstWertPap(this.context);
                // The security row is saved before the discount row. Both saves go through data
                // access objects built on this manager's context.
                da_SonstWertPap.SetSonstWertPap(true, wertpapier as DataObject);

                // Falls ein Diskontpapier gespeichert werden soll...
                if (gegenstand.GetBewertungMaskenDaten().Ausgabewert > 0) {
                    // GetBewertungMaskenDaten is queried again, and the discount row is saved
                    // under the same Ausgabewert test that caused it to be filled above.
                    DataAccessDiskont da_Diskont = new DataAccessDiskont(this.context);
                    da_Diskont.SetDiskont(true, diskont as DataObject);
                }
                // Both instances are disposed after saving, including a discount instance that was
                // never filled.
                wertpapier.Dispose();
                diskont.Dispose();
            } catch (Exception) {
                // On failure both rows are disposed before the exception is rethrown unchanged.
                wertpapier.Dispose();
                if (diskont != null) {
                    diskont.Dispose();
                }
                throw;
            }

            // The input object is returned with any newly reserved record-set, item and valuation
            // ids and the new change time.
            return gegenstand;
        }

        /// <summary>
        /// Liest alle Wertpapiere aus der Datenbank.
        /// </summary>
        /// <param name="mandantIntern">Die interne Mandantnummer.</param>
        /// <param name="idVermoegen">Die interne Vermögens-ID.</param>
        /// <returns>Die Wertpapiere.</returns>
        public IList<ISonstWertPap> ReadWertpapiere(int mandantIntern, int idVermoegen) {
            try {
                InitializeDataObjectsAccess();
                DataAccessSonstWertPap da_SonstWertPap = new DataAccessSonstWertPap(context);
                // A null item id returns every security of the client and estate as a new list.
                return da_SonstWertPap.GetFilteredMappedSonstWertPapList(mandantIntern, idVermoegen, null).Cast<ISonstWertPap>().ToList();
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Liest ein Wertpapier aus der Datenbank.
        /// </summary>
        /// <param name="mandantIntern">Die interne Mandantnummer.</param>
        /// <param name="idVermoegen">Die interne Vermögens-ID.</param>
        /// <param name="idGgst">Die interne ID des Gegenstandes.</param>
        /// <returns>Das Wertpapier.</returns>
        public ISonstWertPap ReadWertpapiere(int mandantIntern, int idVermoegen, int idGgst) {
            try {
                InitializeDataObjectsAccess();
                DataAccessSonstWertPap daSonstWertPap = new DataAccessSonstWertPap(context);
                // Unlike the prior-gift and cash reads, the count is not checked here. Several
                // matches yield the first one, and no match makes the index below throw
                // ArgumentOutOfRangeException.
                IMappedDataObjectList<ISonstWertPap> sonstWertPapiereListe = daSonstWertPap.GetFilteredMappedSonstWertPapList(mandantIntern, idVermoegen, idGgst);
                List<ISonstWertPap> sonstWertPapiere = sonstWertPapiereListe.Cast<ISonstWertPap>().ToList();
                ISonstWertPap Wertpapier = sonstWertPapiere[0];
                return Wertpapier;
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Ermittelt ein Diskontpapier zu einem bestimmten Wertpapier.
        /// </summary>
        /// <param name="mandantIntern">Die interne Nummer des Mandanten.</param>
        /// <param name="idVermoegen">Die interne ID des Vermögens.</param>
        /// <param name="idBewert">Die interne ID des Wertpapiers auf das das Diskontpapier verweisen soll.</param>
        /// <returns>Das gefundene Diskontpapier oder <c>null</c>.</returns>
        public IDiskont ReadDiskont(int mandantIntern, int idVermoegen, int idBewert) {
            try {
                InitializeDataObjectsAccess();
                DataAccessDiskont da_Diskont = new DataAccessDiskont(context);
                // The filter uses the valuation id, because the discount row is tied to a security
                // through IdBewert rather than through the item id.
                List<IDiskont> diskontpapiere = da_Diskont.GetFilteredMappedDiskontList(mandantIntern, idVermoegen, idBewert).Cast<IDiskont>().ToList();

                // Returns the first match, or null when no discount row carries this valuation id.
                if (diskontpapiere.Count > 0) {
                    return diskontpapiere[0];
                }

                return null;
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// Löscht eine sonstige Vermögensgegenstände in der Tabelle SonstWertPap.
        /// </summary>
        /// <param name="idMandantIntern">Die interne Nummer des Mandanten.</param>
        /// <param name="idVermoegen">Die interne ID des Vermögens.</param>
        /// <param name="idGegenstand">Die interne ID des Vermögensgegenstandes</param>
        /// <param name="idBewertung">Die interne ID des Diskontpapiers, ggf. <c>null</c>.</param>
        public void DeleteWertpapiere(int idMandantIntern, int idVermoegen, int idGegenstand, int? idBewertung) {
            // A null or -1 valuation id means the security has no discount row, so only the
            // SonstWertPap row is deleted.
            if (idBewertung != null) {
                if (idBewertung != -1) {
                    // The discount row is removed first, then the security row that carries the
                    // same IdBewert.
                    this.DeleteDiskontpapiere(idMandantIntern, idVermoegen, (int)idBewertung);
                }
            }

            this.DeleteTabelleSonstWertPap(idMandantIntern, idVermoegen, idGegenstand);
        }

        /// <summary>
        /// Löscht die Diskont-Tabelle, eingetragen zur entsprechender Wertpapier-Tabelle.
        /// </summary>
        /// <param name="idMandantIntern">Die interne Mandantnummer.</param>
        /// <param name="idVermoegen">Die interne Vermögens-ID.</param>
        /// <param name="idBewertung">Die interne Bewertungs-ID aus Wertpapieren.</param>
        private void DeleteDiskontpapiere(int idMandantIntern, int idVermoegen, int idBewertung) {
            this.InitializeDataObjectsAccess();
            DataAccessDiskont da_Diskont = new DataAccessDiskont(this.context);
            // The discount row is fetched by client, estate and valuation id, marked with Delete
            // and passed to SetDiskont with false, the same pattern used for the security row.
            IDiskont diskont = da_Diskont.GetDiskont(idMandantIntern, idVermoegen, idBewertung);
            diskont.Delete();
            da_Diskont.SetDiskont(false, diskont);
        }

        /// <summary>
        /// Löscht den sonstigen Vermögensgegenstand in der Tabelle SonstWertPap.
        /// </summary>
        /// <param name="idMandantIntern">Die interne Mandantnummer.</param>
        /// <param name="idVermoegen">Die interne Vermögens-ID.</param>
        /// <param name="idWertpapiereGegenstand">Die interne Wertpapier-Gegenstands-ID.</param>
        private void DeleteTabelleSonstWertPap(int idMandantIntern, int idVermoegen, int idWertpapiereGegenstand) {
            try {
                this.InitializeDataObjectsAccess();
                DataAccessSonstWertPap daSonstWertPap = new DataAccessSonstWertPap(this.context);
                // The security row is looked up by item id. Marking it with Delete and passing it
                // to SetSonstWertPap with false applies the deletion.
                var wertpapier = daSonstWertPap.GetSonstWertPap(idMandantIntern, idVermoegen, idWertpapiereGegenstand);
                wertpapier.Delete();
                daSonstWertPap.SetSonstWertPap(false, wertpapier);
            }
            catch {
                throw;
            }
        }
        #endregion
    }
}
