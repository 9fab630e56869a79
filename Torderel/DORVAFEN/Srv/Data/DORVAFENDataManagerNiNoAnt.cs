/*
 * Reads, saves and partly refuses operations on non-necessary business assets, stored as AntKapGNN
 * rows, together with the debts assigned to each item. WriteNiNoAnt either allocates fresh record
 * and item ids for a new row or loads the stored row. It then copies the client's values over the
 * row and saves it. Only afterwards does it hand the debts to the injected debts manager, under
 * the item id now settled. Single and list reads go through DataAccessAntKapGnn on the inherited
 * context after InitializeDataObjectsAccess. Deleting an item and every valuation read throw
 * NotSupportedException, so callers must not send those operations here.
 */
using System;
using System.Collections.Generic;

using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using System.Linq;
using System.Globalization;
using Torderel.DORVAFEN.EFNiNoAnt;
using Torderel.DORVAFEN.Srv.EFSchulden;


namespace Torderel.DORVAFEN.Srv.Data
{
    #region IERXDataManagerNiNoAnt

    /// <summary>
    /// Datenmanager für Nicht notwendiges Betriebsvermögen (und dem zugewiesenem Restvermögen)
    /// </summary>
    [Service(typeof(IERXDataManagerNiNoAnt))]
    public sealed class DORVAFENDataManagerNiNoAnt : DORVAFENDataManager, IERXDataManagerNiNoAnt
    {
        /// <summary>
        /// Debts manager received through injection; within this class only
        /// WriteZugeordneteSchulden uses it, both for handing over the current debt list and for
        /// writing each debt row.
        /// </summary>
        private readonly IERXDataManagerSchulden dataManagerSchulden;

        /// <summary>
        /// Initializes a new instance of the <see cref="DORVAFENDataManagerNiNoAnt"/> class.
        /// </summary>
        /// <param name="connectionManager">The connection manager.</param>
        /// <param name="contextManager">The context manager.</param>
        /// <param name="dataManagerSchulden">The data manager for debts.</param>
        [InjectionConstructor]
        public DORVAFENDataManagerNiNoAnt([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager, [ServiceDependency] IERXDataManagerSchulden dataManagerSchulden)
            : base(connectionManager, contextManager)
        {
            // Creator registration runs on every construction, not once per type; it touches no
            // instance state, so its place before the field assignment has no effect on the
            // result.
            RegisterCreatorsForDataObjects();
            this.dataManagerSchulden = dataManagerSchulden;
        }

        /// <summary>
        /// Registriert Creator für DataObjects
        /// </summary>
        private static void RegisterCreatorsForDataObjects()
        {
            // Registers creators for SchuldZuGgst, Schulden and AntKapGNN; AntKapGNN is the type
            // WriteNiNoAnt later obtains through CreateInstance.
            SchuldZuGgst.RegisterCreators();
            Schulden.RegisterCreators();
            AntKapGNN.RegisterCreators();
        }

        /// <summary>
        /// Liefert die zugehörige Gegenstandsliste des NiNo-Antrags, also alle Gegenstände der Vermögensart Nicht Notw. Betriebsvermögen (Restvermögen).
        /// </summary>
        /// <param name="mandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <returns></returns>
        public IList<IAntKapGNN> ReadNiNoAnt(int mandantIntern, int idVermoegen)
        {
            // Called before this.context is handed to the data access object.
            this.InitializeDataObjectsAccess();
            DataAccessAntKapGnn dataAccessAntKapGnn = new DataAccessAntKapGnn(this.context);
            // Passing null as the item id, where ReadNiNoAntGegenstand passes a concrete id,
            // returns every item of the client and Vermoegen; the mapped list is cast and copied
            // into a plain List.
            return dataAccessAntKapGnn.GetFilteredMappedAntKapGNNList(mandantIntern, idVermoegen, null).Cast<IAntKapGNN>().ToList();
        }

        /// <summary>
        /// Liefert einen konkreten NiNo-Gegenstand
        /// </summary>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idGegenstand"></param>
        /// <returns></returns>
        public IAntKapGNN ReadNiNoAntGegenstand(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            this.InitializeDataObjectsAccess();
            IAntKapGNN result = null;
            DataAccessAntKapGnn dataAccessAntKapGNN = new DataAccessAntKapGnn(this.context);
            IMappedDataObjectList<IAntKapGNN> list = dataAccessAntKapGNN.GetFilteredMappedAntKapGNNList(idMandantIntern, idVermoegen, idGegenstand);
            // Exactly one match is required: zero or several matches give null, so an unknown
            // idGegenstand returns null instead of throwing.
            if (list.Count == 1)
            {
                result = list.Cast<IAntKapGNN>().ToList()[0];
            }
            return result;
        }

        /// <summary>
        /// Das Löschen eines NiNo-Gegenstands wird nicht unterstützt.
        /// </summary>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idGegenstand"></param>
        /// <param name="idBewertung"></param>
        public void DeleteNiNoAnt(int idMandantIntern, int idVermoegen, int idGegenstand, int? idBewertung)
        {
            // Throws for every argument combination; nothing is removed from the database.
            throw new NotSupportedException();
        }

        #region IERXDataManagerNiNoAnt Members

        /// <summary>
        /// Speichert die vom Client übergebenen Werte. Überschreibt also (in der Datenbank) insbesondere die zuvor importierten Werte.
        /// </summary>
        /// <param name="gegenstand"></param>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <returns></returns>
        public EFNiNoAntDaten WriteNiNoAnt(EFNiNoAntDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            // Rejects a null gegenstand before any id is allocated or any row is touched.
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            // The fresh object is only kept for new records; for existing ones the else branch
            // replaces it with the row loaded from the database.
            IAntKapGNN tabelleAntKapGNN = this.CreateInstance<IAntKapGNN>();

            try
            {
                // IdRecSet -1 is the marker for an unsaved item; any other value means the row
                // already exists and is looked up by IdGegenstand instead.
                if (gegenstand.IdRecSet == -1) // Es ist ein neuer Datensatz
                {
                    // Both new ids are written back onto gegenstand, so the returned object
                    // carries them and the debt step below attaches the debts to the newly
                    // allocated item id.
                    gegenstand.IdRecSet = GetNewIdRecSet("AntKapGNN");
                    gegenstand.IdGegenstand = GetNewIdGegenstand("AntKapGNN", idMandantIntern, idVermoegen);
                    // hier alle Felder setzen die nicht geändert werden können
                    tabelleAntKapGNN.IdRecSet = gegenstand.IdRecSet;
                    tabelleAntKapGNN.IdGgst = gegenstand.IdGegenstand;
                    tabelleAntKapGNN.IdMandant = idMandantIntern;
                    tabelleAntKapGNN.IdVermoegen = idVermoegen;
                }
                else
                {
                    tabelleAntKapGNN.Dispose();
                    tabelleAntKapGNN = ReadNiNoAntGegenstand(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                    if (tabelleAntKapGNN == null)
                        throw new InvalidOperationException("AntKapGNN row for the given IdGegenstand was not found exactly once.");
                }

                // hier alle allgemeinen Dateneinträge anlegen
                tabelleAntKapGNN.Bezeich = gegenstand.Bezeichnung;
                // Missing values are stored as 0, e.g. a Steuerwert of null is saved as 0, not as
                // null.
                tabelleAntKapGNN.StWert = gegenstand.Steuerwert ?? 0;
                tabelleAntKapGNN.VKWert = gegenstand.Verkehrswert ?? 0;
                tabelleAntKapGNN.IdBewert = gegenstand.IdBewertung;
                // Ausgabeort and ArtHoeheDesVerwaltVerm are stored as short casts of their values.
                tabelleAntKapGNN.IsAusland = (short)gegenstand.Ausgabeort;
                tabelleAntKapGNN.NennWert = gegenstand.AnteilAmNennkapital;
                tabelleAntKapGNN.Abfindung = gegenstand.Abfindungen;
                tabelleAntKapGNN.IsVerwaltVermGr50Proz = (short)gegenstand.ArtHoeheDesVerwaltVerm;
                tabelleAntKapGNN.JungesVerwaltVerm = gegenstand.NettoVerwaltVerm;
                // The flag is stored as 1 for true and 0 for false.
                tabelleAntKapGNN.IsBeguenstNach13a = gegenstand.IsBeguenstNach13a ? (short)1 : (short)0;
                // IsInlandP121, Waehrung and IsPauschalwert are set to fixed values on every save,
                // whatever the loaded row held before.
                tabelleAntKapGNN.IsInlandP121 = 0;
                tabelleAntKapGNN.Waehrung = (short)Waehrung.Euro;
                // The change time is first set on gegenstand so the caller gets it back. It is
                // then stored as a 12-character string of year, month, day, hour and minute, so
                // seconds are dropped.
                gegenstand.DatAenderung = DateTime.Now;
                tabelleAntKapGNN.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
                tabelleAntKapGNN.IsPauschalwert = (short)PauschalerWert.Nein;
                DataAccessAntKapGnn DAAntKapGNN = new DataAccessAntKapGnn(this.context);
                // Saves through a new data access object on the shared context, passing true as
                // every write path in these managers does.
                DAAntKapGNN.SetAntKapGNN(true, tabelleAntKapGNN as DataObject);
                // Disposed once saved; the catch below disposes it as well before rethrowing, so
                // the object is released on both paths.
                tabelleAntKapGNN.Dispose();
            }
            catch (Exception)
            {
                if (tabelleAntKapGNN != null)
                    tabelleAntKapGNN.Dispose();
                throw;
            }

            // Debts are written only after the item row has been saved; an exception above skips
            // them entirely. For a new item they depend on the IdGegenstand allocated above.
            gegenstand = WriteZugeordneteSchulden(gegenstand, idMandantIntern, idVermoegen);

            return gegenstand;
        }

        /// <summary>
        /// Speichert die zugeordneten Schulden in der Datenbank ab, inkl. der sogenannten Verknüfungstabelle.
        /// </summary>
        /// <param name="gegenstand"></param>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <returns></returns>
        private EFNiNoAntDaten WriteZugeordneteSchulden(EFNiNoAntDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            // Hands the current debt list, the item keys and ArtGegenstand to the debts manager
            // before any debt row is written, so this call sees the list exactly as the client
            // sent it.
            this.dataManagerSchulden.GeloeschteSchuldenAusDBEntfernen(gegenstand.GetSchuldenListe(), gegenstand.IdGegenstand, idMandantIntern, idVermoegen, gegenstand.ArtGegenstand);

            foreach (EFNiNoAntSchuldenZeile zeile in gegenstand.GetSchuldenListe())
            {
                // A row without a Bezeichnung is skipped: with rows A, empty, B, A and B are saved.
                if (string.IsNullOrEmpty(zeile.Bezeichnung))
                    continue;

                // Converts the row into EFSchuldenDaten, the type the debts manager writes.
                EFSchuldenDaten schuldAufGgst = EFSchuldenDaten.CreateCopy(zeile);


                // The returned object reflects the stored debt, including ids assigned to a debt
                // that was new.
                schuldAufGgst = this.dataManagerSchulden.WriteSchuldenImGegenstand(schuldAufGgst, idMandantIntern, idVermoegen, gegenstand.ArtGegenstand, gegenstand.IdGegenstand);


                // Copies ids, change date, values and texts from the stored debt back onto the
                // row, so the returned gegenstand matches what was written.
                zeile.IdRecSet = schuldAufGgst.IdRecSet;
                zeile.IdGegenstand = schuldAufGgst.IdGegenstand;
                zeile.DatAenderung = schuldAufGgst.DatAenderung;

                zeile.Steuerwert = schuldAufGgst.Steuerwert;
                zeile.Verkehrswert = schuldAufGgst.Verkehrswert;

                zeile.Glaeubiger = schuldAufGgst.Glaeubiger;
                zeile.Bezeichnung = schuldAufGgst.Bezeichnung;
                zeile.Beschreibung = schuldAufGgst.Beschreibung;
            }

            return gegenstand;
        }

        /// <summary>
        /// Wird für NiNo-Gegenstände nicht unterstützt.
        /// </summary>
        /// <param name="mandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idBewert"></param>
        /// <returns></returns>
        public IBW09AllgUndAufteilung ReadBW09AllgUndAufteilung(int mandantIntern, int idVermoegen, int idBewert)
        {
            // Throws for every input, like the two other valuation reads below.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Wird für NiNo-Gegenstände nicht unterstützt.
        /// </summary>
        /// <param name="mandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idBewert"></param>
        /// <returns></returns>
        public IBW09Ertragswertverfahren ReadBW09Ertragswertverfahren(int mandantIntern, int idVermoegen, int idBewert)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Wird für NiNo-Gegenstände nicht unterstützt.
        /// </summary>
        /// <param name="mandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idBewert"></param>
        /// <returns></returns>
        public IList<IBW09ErtragswertJahresdaten> ReadBW09ErtragswertJahresdaten(int mandantIntern, int idVermoegen, int idBewert)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
        #endregion
}
