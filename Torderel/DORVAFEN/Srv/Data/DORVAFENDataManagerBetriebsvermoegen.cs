/*
 * Reads, saves and deletes business assets (Betrieb rows) with their valuation, all keyed by
 * client, Vermoegen and IdBewertung. A valuation is made of one BW09AllgUndAufteilung row, one
 * BW09Ertragswertverfahren row and three BW09ErtragswertJahresdaten rows with year indexes 1 to 3.
 * WriteBetrieb saves the item row, then WriteBewertung runs. There, WriteBVAllgemein allocates the
 * valuation id when it is -1 and the other parts reuse it. For a new valuation,
 * UpdateBetriebBewertId writes the id back onto the item row that was saved with -1. DeleteBetrieb
 * removes the valuation parts before the item row. CODE_ANALYSIS lets the conditional
 * SuppressMessage attributes below take effect.
 */
#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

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
using Torderel.DORVAFEN.EFBetriebsvermoegen;


namespace Torderel.DORVAFEN.Srv.Data
{
    #region IERXDataManagerBetriebsvermoegen

    /// <summary>
    /// Datenmanager für Betriebsvermögen
    /// </summary>
    [Service(typeof(IERXDataManagerBetriebsvermoegen))]
    public sealed class DORVAFENDataManagerBetriebsvermoegen : DORVAFENDataManager, IERXDataManagerBetriebsvermoegen
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DORVAFENDataManagerBetriebsvermoegen"/> class.
        /// </summary>
        /// <param name="connectionManager">The connection manager.</param>
        /// <param name="contextManager">The context manager.</param>
        [InjectionConstructor]
        public DORVAFENDataManagerBetriebsvermoegen([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager)
            : base(connectionManager, contextManager)
        {
            // Runs on every construction; only the Betrieb creator is registered here.
            RegisterCreatorsForDataObjects();
        }

        /// <summary>
        /// Registriert Creator für DataObjects
        /// </summary>
        private static void RegisterCreatorsForDataObjects()
        {
            Betrieb.RegisterCreators();
        }

        /// <summary>
        /// Liefert die zugehörige Gegenstandsliste des BV-Antrags, also alle Gegenstände der Gegenstandsklasse Betriebsvermögen.
        /// </summary>
        /// <param name="mandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <returns></returns>
        public IList<IBetrieb> ReadBetriebsvermoegen(int mandantIntern, int idVermoegen)
        {
            // Called before this.context is handed to the data access object.
            this.InitializeDataObjectsAccess();
            DataAccessBetrieb dataAccessBetrieb = new DataAccessBetrieb(this.context);
            // Passing null as the item id, where ReadBetriebGegenstand passes a concrete id,
            // returns every item of the client and Vermoegen.
            return dataAccessBetrieb.GetFilteredMappedBetriebList(mandantIntern, idVermoegen, null).Cast<IBetrieb>().ToList();
        }

        /// <summary>
        /// Löscht einen BV-Gegenstand aus der Datenbank (und die zugehörigen Bewertungsdaten)
        /// </summary>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idGegenstand"></param>
        /// <param name="idBewertung"></param>
        public void DeleteBetrieb(int idMandantIntern, int idVermoegen, int idGegenstand, int? idBewertung)
        {
            this.InitializeDataObjectsAccess();

            // Valuation rows are removed only for a real id. Null or -1 goes straight to the item
            // row, while idBewertung 7 first removes the general row, the three year rows and the
            // earnings row.
            if (idBewertung.HasValue && idBewertung > -1)
            {
                DeleteBW09AllgUndAufteilung(idMandantIntern, idVermoegen, idBewertung.GetValueOrDefault());
                DeleteBW09ErtragswertJahresdaten(idMandantIntern, idVermoegen, idBewertung.GetValueOrDefault());
                DeleteBW09Ertragswertverfahren(idMandantIntern, idVermoegen, idBewertung.GetValueOrDefault());
            }
            // The item row is removed last, after its valuation rows.
            DeleteTabelleBetrieb(idMandantIntern, idVermoegen, idGegenstand);
        }

        /// <summary>
        /// Löscht Tabellenzeile aus Tabellen "Betrieb"
        /// </summary>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idGegenstand"></param>
        private void DeleteTabelleBetrieb(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            InitializeDataObjectsAccess();
            DataAccessBetrieb dataAccessBetrieb = new DataAccessBetrieb(this.context);
            // Fetches the single item row by client, Vermoegen and item id.
            IBetrieb dataObjectBetrieb = dataAccessBetrieb.GetBetrieb(idMandantIntern, idVermoegen, idGegenstand);
            // Delete is called on the object before it is handed to SetBetrieb with false, the
            // same two-step pattern the valuation deletes use; the write paths pass true instead.
            dataObjectBetrieb.Delete();
            dataAccessBetrieb.SetBetrieb(false, dataObjectBetrieb);
        }

        #region IERXDataManagerBetriebsvermoegen Members

        /// <summary>
        /// Speichert die vom Client übergebenen Werte. Überschreibt also (in der Datenbank) insbesondere die zuvor importierten Werte.
        /// </summary>
        /// <param name="gegenstand"></param>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <returns></returns>
        public EFBetriebDaten WriteBetrieb(EFBetriebDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            // Rejects a null gegenstand before any id is allocated or any row is touched.
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            // The fresh object is only kept for new records; existing ones replace it with the
            // loaded row.
            IBetrieb tabelleBetrieb = this.CreateInstance<IBetrieb>();

            try
            {
                // IdRecSet -1 marks an unsaved item; only then are record and item ids allocated
                // and the key columns set.
                if (gegenstand.IdRecSet == -1) // Es ist ein neuer Datensatz
                {
                    // The new ids are stored on gegenstand so that WriteBewertung,
                    // UpdateBetriebBewertId and the caller can find the item by IdGegenstand.
                    gegenstand.IdRecSet = GetNewIdRecSet("Betrieb");
                    gegenstand.IdGegenstand = GetNewIdGegenstand("Betrieb", idMandantIntern, idVermoegen);
                    // hier alle Felder setzen die nicht geändert werden können
                    tabelleBetrieb.IdRecSet = gegenstand.IdRecSet;
                    tabelleBetrieb.IdGgst = gegenstand.IdGegenstand;
                    tabelleBetrieb.IdMandant = idMandantIntern;
                    tabelleBetrieb.IdVermoegen = idVermoegen;
                }
                else
                {
                    tabelleBetrieb.Dispose();
                    tabelleBetrieb = ReadBetriebGegenstand(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                }

                // hier alle allgemeinen Dateneinträge anlegen
                tabelleBetrieb.Bezeich = gegenstand.Bezeichnung;
                // Missing values are stored as 0, not as null.
                tabelleBetrieb.StWert = gegenstand.Steuerwert ?? 0;
                tabelleBetrieb.VKWert = gegenstand.Verkehrswert ?? 0;
                // For a new valuation this still stores -1; UpdateBetriebBewertId replaces it once
                // WriteBVAllgemein has allocated the real id.
                tabelleBetrieb.IdBewert = gegenstand.IdBewertung;
                // Enum-like values are stored as short casts; IsDbaBefreit and IsBeguenstNach13a
                // become 1 for true and 0 for false.
                tabelleBetrieb.IsAusland = (short)gegenstand.ArtLandBetrieb;
                tabelleBetrieb.ArtGesellschaftsForm = (short)gegenstand.ArtGesellschaftsform;
                tabelleBetrieb.IsDbaBefreit = gegenstand.IsSteuerbefreitDBA ? (short)1 : (short)0;
                tabelleBetrieb.Abfindung = gegenstand.Abfindungen;
                tabelleBetrieb.IsVerwaltVermGr50Proz = (short)gegenstand.ArtHoeheDesVerwaltVerm;
                tabelleBetrieb.JungesVerwaltVerm = gegenstand.NettoVerwaltVerm;
                tabelleBetrieb.IsBeguenstNach13a = gegenstand.IsBeguenstNach13a ? (short)1 : (short)0;
                tabelleBetrieb.Strasse = gegenstand.StrasseHsnr;
                tabelleBetrieb.Plz = gegenstand.PLZ;
                tabelleBetrieb.Ort = gegenstand.Ort;
                tabelleBetrieb.FinanzAmt = gegenstand.Finanzamt;
                tabelleBetrieb.SteuerNr = gegenstand.Steuernummer;
                // IsInlandP121, Waehrung and IsPauschalwert are set to fixed values on each save,
                // whatever the loaded row held.
                tabelleBetrieb.IsInlandP121 = 0;
                tabelleBetrieb.Waehrung = (short)Waehrung.Euro;
                // The change time is set on gegenstand for the caller and stored as a 12-character
                // string running from year to minute.
                gegenstand.DatAenderung = DateTime.Now;
                tabelleBetrieb.DatAenderung = gegenstand.DatAenderung.GetValueOrDefault().ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
                tabelleBetrieb.IsPauschalwert = (short)PauschalerWert.Nein;
                tabelleBetrieb.IdBegUnternehmensvermoegen = gegenstand.IdBegUnternehmensvermoegen;
                DataAccessBetrieb DABetrieb = new DataAccessBetrieb(this.context);
                // The item row is saved before WriteBewertung runs; if this throws, the catch
                // disposes the object and rethrows, and no valuation row is touched.
                DABetrieb.SetBetrieb(true, tabelleBetrieb as DataObject);
                tabelleBetrieb.Dispose();
            }
            catch (Exception)
            {
                if (tabelleBetrieb != null)
                    tabelleBetrieb.Dispose();
                throw;
            }

            // The valuation is written only after the item row succeeded, and it may change
            // gegenstand.IdBewertung from -1 to a newly allocated id.
            gegenstand = WriteBewertung(gegenstand, idMandantIntern, idVermoegen);

            return gegenstand;
        }

        /// <summary>
        /// Schreibt die Bewertung in die Datenbank
        /// </summary>
        /// <param name="gegenstand"></param>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <returns></returns>
        private EFBetriebDaten WriteBewertung(EFBetriebDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            // Decided before WriteBVAllgemein runs, because that call replaces -1 with a new id
            // and a later check could no longer tell new from existing. A null IdBewertung is not
            // -1, so it counts as existing and the reads below use id 0.
            bool isNew = gegenstand.IdBewertung == -1 ? true : false;

            // Must come first: the other four parts and UpdateBetriebBewertId all use the
            // IdBewertung it sets.
            gegenstand = WriteBVAllgemein(gegenstand, idMandantIntern, idVermoegen);
            WriteErtragswertAngaben(gegenstand, idMandantIntern, idVermoegen, isNew);
            // Three year rows with indexes 1, 2 and 3, matching the loop in
            // DeleteBW09ErtragswertJahresdaten.
            WriteJahresangaben1(gegenstand, idMandantIntern, idVermoegen, isNew);
            WriteJahresangaben2(gegenstand, idMandantIntern, idVermoegen, isNew);
            WriteJahresangaben3(gegenstand, idMandantIntern, idVermoegen, isNew);

            // An existing valuation already has its id on the item row, so only a new one needs
            // this second save of the item.
            if (isNew)
                UpdateBetriebBewertId(gegenstand, idMandantIntern, idVermoegen); // Neue Bewertung -> Bewertung Id hier auf Gegenstand setzen

            return gegenstand;
        }

        /// <summary>
        /// Setzt bei einer neuen Bewertung die befüllte Id auf den Gegenstand
        /// </summary>
        /// <param name="gegenstand"></param>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        private void UpdateBetriebBewertId(EFBetriebDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            Guard.ArgumentNotNull(gegenstand, "gegenstand");
            Guard.ArgumentNotNull(idMandantIntern, "idMandantIntern");
            Guard.ArgumentNotNull(idVermoegen, "idVermoegen");

            IBetrieb tabelleBetrieb = this.CreateInstance<IBetrieb>();
            try
            {
                // Reloads the item row saved by WriteBetrieb, found through the IdGegenstand set
                // there for new items, and changes only IdBewert.
                tabelleBetrieb.Dispose();
                tabelleBetrieb = ReadBetriebGegenstand(idMandantIntern, idVermoegen, gegenstand.IdGegenstand);
                tabelleBetrieb.IdBewert = gegenstand.IdBewertung;
                DataAccessBetrieb DABetrieb = new DataAccessBetrieb(this.context);
                DABetrieb.SetBetrieb(true, tabelleBetrieb as DataObject);
            }
            finally
            {
                // Disposes whatever object the variable holds at this point, which after a
                // successful read is the loaded row.
                if (tabelleBetrieb != null)
                    tabelleBetrieb.Dispose();
            }
        }

        /// <summary>
        /// Schreibt Parameter zum Jahresertrag 1 (Datenobjekt Teil der Bewertung)
        /// </summary>
        /// <param name="gegenstand"></param>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="isNew"></param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void WriteJahresangaben1(EFBetriebDaten gegenstand, int idMandantIntern, int idVermoegen, bool isNew)
        {
            IBW09ErtragswertJahresdaten tabelleBW09ErtragswertJahresdaten = this.CreateInstance<IBW09ErtragswertJahresdaten>();
            try
            {
                // An existing valuation loads its stored row for year index 1. The read takes the
                // first match and throws ArgumentOutOfRangeException when none exists.
                if (!isNew)
                {
                    tabelleBW09ErtragswertJahresdaten = ReadBW09ErtragswertJahresdaten(idMandantIntern, idVermoegen, gegenstand.IdBewertung.GetValueOrDefault(), 1);
                }
                // Only key columns are set; other columns of a loaded row are saved back as read.
                // A null IdBewertung would be stored as -1, while a new valuation already carries
                // the id from WriteBVAllgemein.
                tabelleBW09ErtragswertJahresdaten.IdBewert = gegenstand.IdBewertung.GetValueOrDefault(-1);
                tabelleBW09ErtragswertJahresdaten.IdMandant = idMandantIntern;
                tabelleBW09ErtragswertJahresdaten.IdVermoegen = idVermoegen;
                tabelleBW09ErtragswertJahresdaten.IdJahresIndex = 1;
                DataAccessBW09ErtragswertJahresdaten DABW09ErtragswertJahresdaten = new DataAccessBW09ErtragswertJahresdaten(this.context);
                // Saved with true, as on all write paths; the finally below disposes the object on
                // success and failure alike.
                DABW09ErtragswertJahresdaten.SetBW09ErtragswertJahresdaten(true, tabelleBW09ErtragswertJahresdaten as DataObject);
            }
            finally
            {
                tabelleBW09ErtragswertJahresdaten.Dispose();
            }
        }

        /// <summary>
        /// Schreibt Parameter zum Jahresertrag 2 (Datenobjekt Teil der Bewertung)
        /// </summary>
        /// <param name="gegenstand"></param>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="isNew"></param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void WriteJahresangaben2(EFBetriebDaten gegenstand, int idMandantIntern, int idVermoegen, bool isNew)
        {
            IBW09ErtragswertJahresdaten tabelleBW09ErtragswertJahresdaten = this.CreateInstance<IBW09ErtragswertJahresdaten>();
            try
            {
                // Same steps as WriteJahresangaben1 with year index 2; the index read here must
                // match the IdJahresIndex set below.
                if (!isNew)
                {
                    tabelleBW09ErtragswertJahresdaten = ReadBW09ErtragswertJahresdaten(idMandantIntern, idVermoegen, gegenstand.IdBewertung.GetValueOrDefault(), 2);
                }
                tabelleBW09ErtragswertJahresdaten.IdBewert = gegenstand.IdBewertung.GetValueOrDefault(-1);
                tabelleBW09ErtragswertJahresdaten.IdMandant = idMandantIntern;
                tabelleBW09ErtragswertJahresdaten.IdVermoegen = idVermoegen;
                tabelleBW09ErtragswertJahresdaten.IdJahresIndex = 2;
                DataAccessBW09ErtragswertJahresdaten DABW09ErtragswertJahresdaten = new DataAccessBW09ErtragswertJahresdaten(this.context);
                DABW09ErtragswertJahresdaten.SetBW09ErtragswertJahresdaten(true, tabelleBW09ErtragswertJahresdaten as DataObject);
            }
            finally
            {
                tabelleBW09ErtragswertJahresdaten.Dispose();
            }
        }

        /// <summary>
        /// Schreibt Parameter zum Jahresertrag 3 (Datenobjekt Teil der Bewertung)
        /// </summary>
        /// <param name="gegenstand"></param>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="isNew"></param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void WriteJahresangaben3(EFBetriebDaten gegenstand, int idMandantIntern, int idVermoegen, bool isNew)
        {
            IBW09ErtragswertJahresdaten tabelleBW09ErtragswertJahresdaten = this.CreateInstance<IBW09ErtragswertJahresdaten>();
            try
            {
                // Same steps as WriteJahresangaben1 with year index 3; the index read here must
                // match the IdJahresIndex set below.
                if (!isNew)
                {
                    tabelleBW09ErtragswertJahresdaten = ReadBW09ErtragswertJahresdaten(idMandantIntern, idVermoegen, gegenstand.IdBewertung.GetValueOrDefault(), 3);
                }
                tabelleBW09ErtragswertJahresdaten.IdBewert = gegenstand.IdBewertung.GetValueOrDefault(-1);
                tabelleBW09ErtragswertJahresdaten.IdMandant = idMandantIntern;
                tabelleBW09ErtragswertJahresdaten.IdVermoegen = idVermoegen;
                tabelleBW09ErtragswertJahresdaten.IdJahresIndex = 3;
                DataAccessBW09ErtragswertJahresdaten DABW09ErtragswertJahresdaten = new DataAccessBW09ErtragswertJahresdaten(this.context);
                DABW09ErtragswertJahresdaten.SetBW09ErtragswertJahresdaten(true, tabelleBW09ErtragswertJahresdaten as DataObject);
            }
            finally
            {
                tabelleBW09ErtragswertJahresdaten.Dispose();
            }
        }

        /// <summary>
        /// Schreibt Parameter zum Ertragswertverfahren (Datenobjekt Teil der Bewertung)
        /// </summary>
        /// <param name="gegenstand"></param>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="isNew"></param>
        private void WriteErtragswertAngaben(EFBetriebDaten gegenstand, int idMandantIntern, int idVermoegen, bool isNew)
        {
            IBW09Ertragswertverfahren tabelleBW09Ertragswertverfahren = this.CreateInstance<IBW09Ertragswertverfahren>();
            try
            {
                // An existing valuation loads its stored row; the read throws
                // ArgumentOutOfRangeException if no row exists for the id.
                if (!isNew)
                {
                    tabelleBW09Ertragswertverfahren = ReadBW09Ertragswertverfahren(idMandantIntern, idVermoegen, gegenstand.IdBewertung.GetValueOrDefault());
                }
                // Only the key columns are set, so the other columns of a loaded row are saved
                // back as read.
                tabelleBW09Ertragswertverfahren.IdBewert = gegenstand.IdBewertung.GetValueOrDefault(-1);
                tabelleBW09Ertragswertverfahren.IdMandant = idMandantIntern;
                tabelleBW09Ertragswertverfahren.IdVermoegen = idVermoegen;
                DataAccessBW09Ertragswertverfahren DABW09Ertragswertverfahren = new DataAccessBW09Ertragswertverfahren(this.context);
                DABW09Ertragswertverfahren.SetBW09Ertragswertverfahren(true, tabelleBW09Ertragswertverfahren as DataObject);
            }
            finally
            {
                tabelleBW09Ertragswertverfahren.Dispose();
            }
        }

        /// <summary>
        /// Schreibt Bewertungsdaten in die Datenbank (Datenobjekt Teil der Bewertung)
        /// </summary>
        /// <param name="gegenstand"></param>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        private EFBetriebDaten WriteBVAllgemein(EFBetriebDaten gegenstand, int idMandantIntern, int idVermoegen)
        {
            IBW09AllgUndAufteilung tabelleBW09AllgUndAufteilung = this.CreateInstance<IBW09AllgUndAufteilung>();
            try
            {
                // -1 marks a new valuation: a new id is allocated and stored on gegenstand, which
                // is why WriteBewertung captures isNew before calling this method.
                if (gegenstand.IdBewertung == -1)
                {
                    gegenstand.IdBewertung = GetNewIdBewert("BW09AllgUndAufteilung", idMandantIntern, idVermoegen);
                }
                else
                {
                    // Otherwise the stored row is loaded; a null IdBewertung is read as id 0 here.
                    tabelleBW09AllgUndAufteilung = ReadBW09AllgUndAufteilung(idMandantIntern, idVermoegen, gegenstand.IdBewertung.GetValueOrDefault());
                }
                tabelleBW09AllgUndAufteilung.IdBewert = gegenstand.IdBewertung.GetValueOrDefault(-1);
                tabelleBW09AllgUndAufteilung.IdMandant = idMandantIntern;
                tabelleBW09AllgUndAufteilung.IdVermoegen = idVermoegen;
                // ArtBewertungsVerfahren, Zaehler and Nenner are fixed to 0, 1 and 1 on every
                // save, overwriting whatever a loaded row held.
                tabelleBW09AllgUndAufteilung.ArtBewertungsVerfahren = 0;
                tabelleBW09AllgUndAufteilung.Zaehler = 1;
                tabelleBW09AllgUndAufteilung.Nenner = 1;
                // Stichtag is reset to the current day on every save as an 8-character
                // year-month-day string, so an existing valuation's Stichtag moves with each
                // write.
                tabelleBW09AllgUndAufteilung.Stichtag = DateTime.Now.ToString("yyyyMMdd", CultureInfo.CurrentCulture);
                // The change time reads DateTime.Now separately from the Stichtag line and uses
                // the same 12-character format as the item rows.
                tabelleBW09AllgUndAufteilung.DatAenderung = DateTime.Now.ToString("yyyyMMddHHmm", CultureInfo.CurrentCulture);
                DataAccessBW09AllgUndAufteilung DABW09AllgUndAufteilung = new DataAccessBW09AllgUndAufteilung(this.context);
                DABW09AllgUndAufteilung.SetBW09AllgUndAufteilung(true, tabelleBW09AllgUndAufteilung as DataObject);
            }
            finally
            {
                tabelleBW09AllgUndAufteilung.Dispose();
            }
            return gegenstand;
        }

        /// <summary>
        /// Liefert einen konkreten BV-Gegenstand
        /// </summary>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idGegenstand"></param>
        /// <returns></returns>
        public IBetrieb ReadBetriebGegenstand(int idMandantIntern, int idVermoegen, int idGegenstand)
        {
            this.InitializeDataObjectsAccess();
            IBetrieb result = null;
            DataAccessBetrieb dataAccessBetrieb = new DataAccessBetrieb(this.context);
            IMappedDataObjectList<IBetrieb> list = dataAccessBetrieb.GetFilteredMappedBetriebList(idMandantIntern, idVermoegen, idGegenstand);
            // Exactly one match is required: zero or several matches give null.
            if (list.Count == 1)
            {
                result = list.Cast<IBetrieb>().ToList()[0];
            }
            return result;
        }

        /// <summary>
        /// Liefert die BW09 Allgemeinen und Aufteilungsdaten
        /// </summary>
        /// <param name="mandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idBewert"></param>
        /// <returns></returns>
        public IBW09AllgUndAufteilung ReadBW09AllgUndAufteilung(int mandantIntern, int idVermoegen, int idBewert)
        {
            this.InitializeDataObjectsAccess();
            DataAccessBW09AllgUndAufteilung dataAccessBW09AllgUndAufteilung = new DataAccessBW09AllgUndAufteilung(this.context);
            // Returns the first mapped row after casting it to the concrete BW09AllgUndAufteilung;
            // an empty result throws ArgumentOutOfRangeException instead of returning null.
            return dataAccessBW09AllgUndAufteilung.GetFilteredMappedBW09AllgUndAufteilungList(mandantIntern, idVermoegen, idBewert).Cast<BW09AllgUndAufteilung>().ToList()[0];
        }

        /// <summary>
        /// Löscht die BW09 Allgemeinen und Aufteilungsdaten
        /// </summary>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idBewertung"></param>
        private void DeleteBW09AllgUndAufteilung(int idMandantIntern, int idVermoegen, int idBewertung)
        {
            this.InitializeDataObjectsAccess();
            DataAccessBW09AllgUndAufteilung dataAccessBW09AllgUndAufteilung = new DataAccessBW09AllgUndAufteilung(this.context);
            // Fetches the row and then applies Delete followed by the Set call with false, the
            // same pattern as DeleteTabelleBetrieb.
            IBW09AllgUndAufteilung dataObjectBW09AllgUndAufteilung = dataAccessBW09AllgUndAufteilung.GetBW09AllgUndAufteilung(idMandantIntern, idVermoegen, idBewertung);
            dataObjectBW09AllgUndAufteilung.Delete();
            dataAccessBW09AllgUndAufteilung.SetBW09AllgUndAufteilung(false, dataObjectBW09AllgUndAufteilung);
        }

        /// <summary>
        /// Liefert die Angaben zu den Jahreserträgen
        /// </summary>
        /// <param name="mandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idBewert"></param>
        /// <returns></returns>
        public IList<IBW09ErtragswertJahresdaten> ReadBW09ErtragswertJahresdaten(int mandantIntern, int idVermoegen, int idBewert)
        {
            this.InitializeDataObjectsAccess();
            DataAccessBW09ErtragswertJahresdaten dataAccessBW09ErtragswertJahresdaten = new DataAccessBW09ErtragswertJahresdaten(this.context);
            // Null as the year index returns every year row of the valuation.
            return dataAccessBW09ErtragswertJahresdaten.GetFilteredMappedBW09ErtragswertJahresdatenList(mandantIntern, idVermoegen, idBewert, null).Cast<IBW09ErtragswertJahresdaten>().ToList();
        }

        /// <summary>
        /// Liefert die Angaben eines bestimmten Jahresertrages
        /// </summary>
        /// <param name="mandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idBewert"></param>
        /// <param name="jahresIndex"></param>
        /// <returns></returns>
        public IBW09ErtragswertJahresdaten ReadBW09ErtragswertJahresdaten(int mandantIntern, int idVermoegen, int idBewert, short jahresIndex)
        {
            this.InitializeDataObjectsAccess();
            DataAccessBW09ErtragswertJahresdaten dataAccessBW09ErtragswertJahresdaten = new DataAccessBW09ErtragswertJahresdaten(this.context);
            // With a year index, the first matching row is returned; no match throws
            // ArgumentOutOfRangeException.
            return dataAccessBW09ErtragswertJahresdaten.GetFilteredMappedBW09ErtragswertJahresdatenList(mandantIntern, idVermoegen, idBewert, jahresIndex).Cast<IBW09ErtragswertJahresdaten>().ToList()[0];
        }

        /// <summary>
        /// Löscht die Angaben der einzelnen Jahreserträge
        /// </summary>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idBewertung"></param>
        private void DeleteBW09ErtragswertJahresdaten(int idMandantIntern, int idVermoegen, int idBewertung)
        {
            this.InitializeDataObjectsAccess();
            DataAccessBW09ErtragswertJahresdaten dataAccessBW09ErtragswertJahresdaten = new DataAccessBW09ErtragswertJahresdaten(this.context);
            // Indexes 1 to 3 mirror WriteJahresangaben1 to 3; each year row is fetched, marked
            // with Delete and passed to the Set call with false.
            for (short i = 1; i <= 3; i++)
            {
                IBW09ErtragswertJahresdaten dataObjectBW09ErtragswertJahresdaten = dataAccessBW09ErtragswertJahresdaten.GetBW09ErtragswertJahresdaten(idMandantIntern, idVermoegen, idBewertung, i);
                dataObjectBW09ErtragswertJahresdaten.Delete();
                dataAccessBW09ErtragswertJahresdaten.SetBW09ErtragswertJahresdaten(false, dataObjectBW09ErtragswertJahresdaten);
            }
        }

        /// <summary>
        /// Liefert die BW09 Ertragswertverfahren
        /// </summary>
        /// <param name="mandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idBewert"></param>
        /// <returns></returns>
        public IBW09Ertragswertverfahren ReadBW09Ertragswertverfahren(int mandantIntern, int idVermoegen, int idBewert)
        {
            this.InitializeDataObjectsAccess();
            DataAccessBW09Ertragswertverfahren dataAccessBW09Ertragswertverfahren = new DataAccessBW09Ertragswertverfahren(this.context);
            // Returns only the first row; an empty result throws ArgumentOutOfRangeException.
            return dataAccessBW09Ertragswertverfahren.GetFilteredMappedBW09ErtragswertverfahrenList(mandantIntern, idVermoegen, idBewert).Cast<IBW09Ertragswertverfahren>().ToList()[0];
        }

        /// <summary>
        /// Löscht die Angaben des Ertragswertverfahrens
        /// </summary>
        /// <param name="idMandantIntern"></param>
        /// <param name="idVermoegen"></param>
        /// <param name="idBewertung"></param>
        private void DeleteBW09Ertragswertverfahren(int idMandantIntern, int idVermoegen, int idBewertung)
        {
            this.InitializeDataObjectsAccess();
            DataAccessBW09Ertragswertverfahren dataAccessBW09Ertragswertverfahren = new DataAccessBW09Ertragswertverfahren(this.context);
            // Fetches the row, calls Delete on it and hands it to the Set call with false, in the
            // same way as the other deletes.
            IBW09Ertragswertverfahren dataObjectBW09Ertragswertverfahren = dataAccessBW09Ertragswertverfahren.GetBW09Ertragswertverfahren(idMandantIntern, idVermoegen, idBewertung);
            dataObjectBW09Ertragswertverfahren.Delete();
            dataAccessBW09Ertragswertverfahren.SetBW09Ertragswertverfahren(false, dataObjectBW09Ertragswertverfahren);
        }

        #endregion IERXDataManagerBetriebsvermoegen Members
    }

    #endregion IERXDataManagerBetriebsvermoegen
}
