/*
 * Turns the list of initial-asset items in Gegenstaende into report data for the template
 * VLAnfangVM.htm. FillAusgabeListen builds one Hashtable per item, keyed by BEZEICH, NOTIZ,
 * WERT_BEGINN and INDWERT, and collects these rows under GGST_ZEILE. It then merges the two column
 * totals from ErmittleSummen into the general-data table. Nothing in the class adds items: callers
 * fill Gegenstaende through its getter. The path and ids set by InitContext are stored but never
 * read by the report methods. The Planfall properties forward to one PlanfallInfo instance that
 * lives as long as the object.
 */
#pragma warning disable 1591

namespace Torderel.DORVAFEN.Srv.EFAnfangsvermoegen
{
    using System.ComponentModel;
    using System.Linq;

    using Torderel.DORVAFEN.Basis.Globals;
    using Torderel.DORVAFEN.Srv.Business;
    using Torderel.DORVAFEN.Srv.Data;
    using Torderel.DORVAFEN.Srv.Interface;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.WorkItemModel;

    /// <summary>
    /// Controller class for AnfangsvermoegenList.
    /// </summary>
    [Service(typeof(IEFAnfangsvermoegenBusinessObjects))]
    public sealed class EFAnfangsvermoegenBusinessObjects : WorkItem, IEFAuswertungInfoProvider,
        IEFAnfangsvermoegenBusinessObjects
    {
        #region Non-Localizable Tabellenzeileninformationen

        /// <summary>
        /// Template-Name fuer die Zeilendaten der Anfangsvermoegentabelle.
        /// </summary>
        private const string TabellenzeileAnfang = "GGST_ZEILE";

        /// <summary>
        /// Schluesselwort der Bezeichnung des Gegenstands einer Zeile in der Anfangsvermoegentabelle.
        /// </summary>
        private const string BeschreibungTabellenzeile = "BEZEICH";

        /// <summary>
        /// Schluesselwort der Beschreibung des Gegenstands einer Zeile in der Anfangsvermoegentabelle.
        /// </summary>
        private const string NotizTabellenzeile = "NOTIZ";

        /// <summary>
        /// Anfangsvermoegentabelle: Wert bei Beginn ZugewinngEinschaft
        /// </summary>
        private const string WertBeginnTabellenzeile = "WERT_BEGINN";

        /// <summary>
        /// Anfangsvermoegentabelle: Indizierter Wert
        /// </summary>
        private const string WertIndiziertAnfang = "INDWERT";

        /// <summary>
        /// Anfangsvermoegen: Summe Spalte WERT BEGINN.
        /// </summary>
        public const string SummeGesamtVermoegenBeginn = "S_VKANFANGVM";

        /// <summary>
        /// Anfangsvermoegen: Summe Spalte IND WERT.
        /// </summary>
        public const string SummeGesamtVermoegenIndiziert = "S_ANFVM_INDWERT";
        #endregion

        /// <summary>
        /// Liefert und setzt den Pfad zu einem SQLServer-Datenbank-Dateityp.
        /// </summary>
        public string DataPath { get; set; }

        /// <summary>
        /// Liefert und setzt die Id des aktuellen Mandanten.
        /// </summary>
        public int IdMandantIntern { get; set; }

        /// <summary>
        /// Liefert und setzt die Id des aktuellen Planfalls.
        /// </summary>
        public int IdPlanfall { get; set; }

        /// <summary>
        /// Liefert und setzt die Id der SG-Person des Anfangsvermoegens.
        /// </summary>
        public int IdVermoegen { get; set; }

        /// <summary>
        /// Identifies the catalogue this provider covers. The value is fixed and does not depend on
        /// the loaded items.
        /// </summary>
        public ArtGegenstand ArtGegenstand => ArtGegenstand.Anfangsvermoegen;

        /// <summary>
        /// Liefert die Liste aller Anfangsvermoegen des Steuersubjekt.
        /// </summary>
        public BindingList<Torderel.DORVAFEN.EFAnfangsvermoegen.EFAnfangsvermoegenDaten> Gegenstaende { get => this.gegenstaende; }

        /// <summary>
        /// Liefert und setzt einen Wert indem mitgeteilt wird ob es Aenderungen in der Datenbank gab.
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Each Planfall detail is read from planfallInfo on every access, so it reflects whatever
        /// that instance holds at the time of the report.
        /// </summary>
        public string PlanfallBezeichnung => this.planfallInfo.PlanfallBezeichnung;

        /// <summary>
        /// Gets the artPlanfall.
        /// </summary>
        public ArtPlanfall ArtPlanfall => this.planfallInfo.ArtPlanfall;

        /// <summary>
        /// Gets the eigentuemerLangname.
        /// </summary>
        public string EigentuemerLangname => this.planfallInfo.EigentuemerLangname;

        /// <summary>
        /// Gets the erwerberLangname.
        /// </summary>
        public string ErwerberLangname { get => string.Empty; }

        /// <summary>
        /// Gets the stichtag.
        /// </summary>
        public System.DateTime Stichtag => this.planfallInfo.Stichtag;

        public string VorlageFileName => "VLAnfangVM.htm";

        /// <summary>
        /// Liste der Anfangsvermoegen.
        /// </summary>
        private readonly BindingList<Torderel.DORVAFEN.EFAnfangsvermoegen.EFAnfangsvermoegenDaten> gegenstaende;

        /// <summary>
        /// Planfallinformationen.
        /// </summary>
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

        /// <summary>
        /// Initialisiert eine neue Instanz mit leerer Gegenstandsliste.
        /// </summary>
        public EFAnfangsvermoegenBusinessObjects()
        {
            // The list is created once here and the field is readonly, so callers always get the
            // same BindingList instance and any binding to it stays valid.
            this.gegenstaende = new BindingList<Torderel.DORVAFEN.EFAnfangsvermoegen.EFAnfangsvermoegenDaten>();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the list exists before the context
        /// values are stored.
        /// </summary>
        public EFAnfangsvermoegenBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
            : this()
        {
            this.InitContext(dataPath, idMandantIntern, idPlanfall);
        }

        /// <summary>
        /// Initialisiert den Kontext.
        /// </summary>
        /// <param name="currentDataPath">Der Datenpfad.</param>
        /// <param name="idMandantIntern">Die ID des Mandanten in der Datenbank.</param>
        /// <param name="idPlanfall">Die ID vom Planfall in der Datenbank.</param>
        public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
        {
            // Only stores the values. No data is loaded here and Gegenstaende is left unchanged.
            this.DataPath = currentDataPath;
            this.IdMandantIntern = idMandantIntern;
            this.IdPlanfall = idPlanfall;
        }

        /// <summary>
        /// Fuellt die Ausgabe Listen fuer den View,
        /// </summary>
        /// <param name="allgemeinesUndSummen">Hashtable fuer Allgemeine Angaben und Summen</param>
        /// <param name="tabellenZeilenInfos">Dictionary fuer Zeilendaten in der Tabellen</param>
        public void FillAusgabeListen(System.Collections.Hashtable allgemeinesUndSummen,
            System.Collections.Generic.Dictionary<string, System.Collections.ArrayList> tabellenZeilenInfos)
        {
            Guard.ArgumentNotNull(allgemeinesUndSummen, nameof(allgemeinesUndSummen));
            Guard.ArgumentNotNull(tabellenZeilenInfos, nameof(tabellenZeilenInfos));

            var zeilenDatenAnfangsvermogen = new System.Collections.ArrayList();
            // ToList copies the items first, so the loop walks a snapshot in list order. An empty
            // list still yields an empty row list under GGST_ZEILE.
            this.Gegenstaende.ToList().ForEach(anfangsVermoegen =>
            {
                // Each item gets a fresh Hashtable because every row uses the same keys; a shared
                // table would make Add throw on the second item.
                var zeilenDaten = new System.Collections.Hashtable();
                AnfangsvermoegenDetailsToHash(anfangsVermoegen, zeilenDaten);
                zeilenDatenAnfangsvermogen.Add(zeilenDaten);
            });

            // Dictionary.Add throws ArgumentException if GGST_ZEILE is already present, so the
            // caller must pass a dictionary without that key on each call. The other report
            // providers use the same key.
            tabellenZeilenInfos.Add(TabellenzeileAnfang,
                zeilenDatenAnfangsvermogen);

            // The totals go into the other table with Add, so that table must not already hold
            // S_VKANFANGVM or S_ANFVM_INDWERT.
            SummenToHash(allgemeinesUndSummen);
        }

        /// <summary>
        /// Uebergibt alle Eigenschaften eines Anfangsvermoegens in dessen Hashtabelle
        /// </summary>
        /// <param name="anfangsVermoegen">Das Anfangsvermoegen fuer das die Eigenschaften uebertragen werden</param>
        /// <param name="zeilenDaten">Die Hashtabelle in die die Eigenschaften geschrieben werden sollen</param>
        private static void AnfangsvermoegenDetailsToHash(
            Torderel.DORVAFEN.EFAnfangsvermoegen.EFAnfangsvermoegenDaten anfangsVermoegen, System.Collections.Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(anfangsVermoegen, "Anfangsvermoegen");
            Guard.ArgumentNotNull(zeilenDaten, nameof(zeilenDaten));

            // Values are stored exactly as given, nullable amounts included, so an empty value
            // reaches the row as null rather than 0, unlike in the totals.
            zeilenDaten.Add(BeschreibungTabellenzeile, anfangsVermoegen.Bezeichnung);
            zeilenDaten.Add(NotizTabellenzeile, anfangsVermoegen.Notiz);
            zeilenDaten.Add(WertBeginnTabellenzeile, anfangsVermoegen.WertBeiBeginnZugewinngemeinschaft);
            zeilenDaten.Add(WertIndiziertAnfang, anfangsVermoegen.IndizierterWert);
        }

        /// <summary>
        /// Copies every entry returned by ErmittleSummen into the caller's table one by one.
        /// Hashtable.Add rejects a key that already exists, so a second call on the same table
        /// throws.
        /// </summary>
        private void SummenToHash(System.Collections.Hashtable allgemeineAngaben)
        {
            var summenHashTable = this.ErmittleSummen();
            foreach (System.Collections.DictionaryEntry summe in summenHashTable)
            {
                allgemeineAngaben.Add(summe.Key, summe.Value);
            }
        }

        /// <summary>
        /// Berechnet die Summen der Anfangsvermoegen
        /// </summary>
        /// <returns>Hashtable mit den Summen</returns>
        public System.Collections.Hashtable ErmittleSummen()
        {
            var summenHashTable = new System.Collections.Hashtable();

            // Both totals start at 0, so an empty list still reports both keys with zero instead
            // of leaving them out.
            decimal summeBeginn = 0;
            decimal summeIndiziert = 0;

            this.Gegenstaende.ToList().ForEach(anfangsVermoegen =>
            {
                // GetValueOrDefault counts a missing value as 0. For example, two items with start
                // values 10000 and null and indexed values 12000 and 500 give totals of 10000 and
                // 12500.
                summeBeginn += anfangsVermoegen.WertBeiBeginnZugewinngemeinschaft.GetValueOrDefault();
                summeIndiziert += anfangsVermoegen.IndizierterWert.GetValueOrDefault();
            });

            // The keys are public constants, so code outside the class can look up these totals in
            // the returned table by the same names.
            summenHashTable.Add(SummeGesamtVermoegenBeginn, summeBeginn);
            summenHashTable.Add(SummeGesamtVermoegenIndiziert, summeIndiziert);

            // Returns a new table on every call, so ErmittleSummen can also be used on its own
            // without building any rows.
            return summenHashTable;
        }
    }
}
