/*
 * Turns the list of other movable physical items into report data for
 * VLAndKoerperlGegenstaende.htm. FillAusgabeListen writes one Hashtable per item under GGST_ZEILE
 * with its name, kind, Steuerwert, Verkehrswert, the applied value from
 * EFAndKoerperlGegenstaendeBerechnung.AnzusetzenderSteuerwert, its exemption and the totals of the
 * item's own debt list. It then merges the four column totals from ErmittleSummen into the
 * general-data table. Rows and totals call the same Berechnung helpers with each item's
 * SteuerbefreitMit. Rows, however, keep empty amounts as null, while the totals count them as 0.
 */
namespace Torderel.DORVAFEN.Srv.EFAndKoerperlGegenstaende
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.Basis.Globals;
    using Torderel.DORVAFEN.Srv.Business;
    using Torderel.DORVAFEN.Srv.Data;
    using Torderel.DORVAFEN.Srv.Interface;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.WorkItemModel;

    /// <summary>
    /// Controller class for AndKoerperlGegenstaendeList.
    /// </summary>
    [Service(typeof(IEFAndKoerperlGegenstaendeBusinessObjects))]
    public sealed class EFAndKoerperlGegenstaendeBusinessObjects : WorkItem, IEFAuswertungInfoProvider,
        IEFAndKoerperlGegenstaendeBusinessObjects
    {
        #region Non-Localizable Tabellenzeileninformationen

        /// <summary>
        /// Template-Name fuer die Zeilendaten der Tabelle beweglicher Gegenstände.
        /// </summary>
        private const string TabellenzeileAnfang = "GGST_ZEILE";

        /// <summary>
        /// Schluesselwort der Bezeichnung des Gegenstands einer Zeile in der Tabelle beweglicher Gegenstände.
        /// </summary>
        private const string BeschreibungTabellenzeile = "BEZEICH";

        /// <summary>
        /// beweglicher Gegenstände: Art des Gegenstands
        /// </summary>
        private const string ArtTabellenzeile = "ART";

        /// <summary>
        /// beweglicher Gegenstände: anzusetzender Steuerwert
        /// </summary>
        private const string StpflTabellenzeile = "ANZ_WERT";

        /// <summary>
        /// beweglicher Gegenstände: Verkehrswert
        /// </summary>
        private const string VkWertTabellenzeile = "VKWERT";

        /// <summary>
        /// beweglicher Gegenstände: Steuerwert
        /// </summary>
        private const string StWertTabellenzeile = "STWERT";

        /// <summary>
        /// beweglicher Gegenstände: Steuerbefreiung
        /// </summary>
        private const string SteuerbefreitMitTabellenzeile = "STEUERBEFREIT";

        /// <summary>
        /// beweglicher Gegenstände: Verkehrswert der Schulden
        /// </summary>
        private const string SchuldenWertTabellenzeile = "VK_SC_WERT";

        /// <summary>
        /// bewegliche Gegenstände: anzusetzender Steuerwert der Schulden
        /// </summary>
        private const string SchuldenBeguenstigTabellenzeile = "VK_SC_BEGUEN";

        #region AllgemeineAngaben

        // Kumulierter anzusetzender Steuerwert der beweglichen körperlichen Gegenstände:
        private const string BewKoerperlGgstOhneVzgdSatSw = "AndBeweglKoerperlGgstOhneVzgdSatSw";

        // Kumulierter Verkehrswert aller beweglichen körperlichen Gegenstände:
        private const string BewKoerperlGgstOhneVzgdSatVw = "AndBeweglKoerperlGgstOhneVzgdSatVw";

        // Kumulierter Verkehrswert der Schulden der beweglichen körperlichen Gegenstände:
        private const string SchuldBewKoerperlGgstOhneVzgdSatVw = "SchuldAndBeweglKoerperlGgstOhneVzgdSatVw";

        // Kumulierter anzusetzender Steuerwert der Schulden der beweglichen körperlichen Gegenstände:
        private const string SchuldBewKoerperlGgstOhneVzgdSatSw = "SchuldAndBeweglKoerperlGgstOhneVzgdSatSw";

        #endregion AllgemeineAngaben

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
        /// Liefert und setzt die Id der SG-Person des Vermoegens.
        /// </summary>
        public int IdVermoegen { get; set; }

        /// <summary>
        /// Each Planfall detail is read from planfallInfo on every access.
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
        
        /// <summary>
        /// Returns the single list created in the constructor. Callers fill it, and both the rows
        /// and the totals read from it.
        /// </summary>
        public BindingList<Torderel.DORVAFEN.EFAndKoerperlGegenstaende.EFAndKoerperlGegenstaendeDaten> Gegenstaende { get => this.gegenstaende; }

        /// <summary>
        /// Liefert und setzt einen Wert indem mitgeteilt wird ob es Aenderungen in der Datenbank gab.
        /// </summary>
        public bool IsDirty { get; set; }

        public string VorlageFileName => "VLAndKoerperlGegenstaende.htm";

        /// <summary>
        /// Fixed catalogue kind for this provider, the same for every instance.
        /// </summary>
        public ArtGegenstand ArtGegenstand => ArtGegenstand.AndKoerperlGegenstaende;

        /// <summary>
        /// Liste der beweglichen koerperlichen Gegenstaende.
        /// </summary>
        private readonly BindingList<Torderel.DORVAFEN.EFAndKoerperlGegenstaende.EFAndKoerperlGegenstaendeDaten> gegenstaende;

        /// <summary>
        /// Planfallinformationen.
        /// </summary>
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

        /// <summary>
        /// Initialisiert eine neue Instanz mit leerer Gegenstandsliste.
        /// </summary>
        public EFAndKoerperlGegenstaendeBusinessObjects()
        {
            // Created once and readonly, so the list reference never changes for the object's
            // lifetime.
            this.gegenstaende = new BindingList<Torderel.DORVAFEN.EFAndKoerperlGegenstaende.EFAndKoerperlGegenstaendeDaten>();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the list exists before the context is stored.
        /// </summary>
        public EFAndKoerperlGegenstaendeBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
            : this()
        {
            this.InitContext(dataPath, idMandantIntern, idPlanfall);
        }

        /// <summary>
        /// Only stores the path and ids. The report code in this class does not read them.
        /// </summary>
        public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
        {
            this.DataPath = currentDataPath;
            this.IdMandantIntern = idMandantIntern;
            this.IdPlanfall = idPlanfall;
        }

        /// <summary>
        /// Both targets are filled with Add, which throws on a duplicate key. The dictionary must
        /// not already hold GGST_ZEILE, and the table must not hold the four sum keys, so a repeat
        /// call on the same pair throws.
        /// </summary>
        public void FillAusgabeListen(System.Collections.Hashtable allgemeinesUndSummen,
            Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            Guard.ArgumentNotNull(allgemeinesUndSummen, nameof(allgemeinesUndSummen));
            Guard.ArgumentNotNull(tabellenZeilenInfos, nameof(tabellenZeilenInfos));

            var zeilenDatenAndKoerperlGegenstaende = new ArrayList();
            // Walks a ToList copy of the items in list order. An empty list still registers an
            // empty row list.
            this.Gegenstaende.ToList().ForEach(andKoerperlGegenstaende =>
            {
                // A new Hashtable per item, because every row uses the same keys.
                var zeilenDaten = new Hashtable();
                AndKoerperlGegenstaendeDetailsToHash(andKoerperlGegenstaende, zeilenDaten);
                zeilenDatenAndKoerperlGegenstaende.Add(zeilenDaten);
            });

            tabellenZeilenInfos.Add(TabellenzeileAnfang,
                zeilenDatenAndKoerperlGegenstaende);

            SummenToHash(allgemeinesUndSummen);
        }

        /// <summary>
        /// Uebergibt alle Eigenschaften eines beweglichen koerperlichen Gegenstands in dessen Hashtabelle
        /// </summary>
        /// <param name="andKoerperlGegenstaende">Der Gegenstand fuer den die Eigenschaften uebertragen werden</param>
        /// <param name="zeilenDaten">Die Hashtabelle in die die Eigenschaften geschrieben werden sollen</param>
        private static void
            AndKoerperlGegenstaendeDetailsToHash(
            Torderel.DORVAFEN.EFAndKoerperlGegenstaende.EFAndKoerperlGegenstaendeDaten andKoerperlGegenstaende,
            System.Collections.Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(andKoerperlGegenstaende, nameof(andKoerperlGegenstaende));
            Guard.ArgumentNotNull(zeilenDaten, nameof(zeilenDaten));

            zeilenDaten.Add(BeschreibungTabellenzeile, andKoerperlGegenstaende.Bezeichnung);
            zeilenDaten.Add(ArtTabellenzeile, andKoerperlGegenstaende.ArtDesGegenstands);
            // The raw Steuerwert and Verkehrswert are stored as given, so they may be null.
            zeilenDaten.Add(StWertTabellenzeile, andKoerperlGegenstaende.Steuerwert);
            zeilenDaten.Add(VkWertTabellenzeile, andKoerperlGegenstaende.Verkehrswert);
            // ANZ_WERT comes from the Berechnung helper applied to the item's Steuerwert and
            // exemption. ErmittleSummen uses the same call for its Steuerwert total, so the row
            // values and the sum match.
            zeilenDaten.Add(StpflTabellenzeile, 
                EFAndKoerperlGegenstaendeBerechnung.AnzusetzenderSteuerwert(andKoerperlGegenstaende.Steuerwert, andKoerperlGegenstaende.SteuerbefreitMit));
            zeilenDaten.Add("UNDEFINED", "-");

            // Items of kind NichtInPara13 show "-" in the exemption column. Every other kind shows
            // SteuerbefreitMit as stored.
            if (andKoerperlGegenstaende.ArtDesGegenstands == ArtDesGegenstandsPara13.AndereBeweglicheKoerperlicheGegenstaende)
            {
                zeilenDaten.Add(SteuerbefreitMitTabellenzeile, "-");
            }
            else
            {
                zeilenDaten.Add(SteuerbefreitMitTabellenzeile, andKoerperlGegenstaende.SteuerbefreitMit);
            }
            // Runs last so that the debt columns VK_SC_WERT and VK_SC_BEGUEN are added to the same
            // row.
            SchuldenDetailsToHash(andKoerperlGegenstaende, zeilenDaten);
        }

        /// <summary>
        /// Sums one item's debt list into two cells of that item's row, applying the item's own
        /// SteuerbefreitMit to every debt entry.
        /// </summary>
        private static void
            SchuldenDetailsToHash(
            Torderel.DORVAFEN.EFAndKoerperlGegenstaende.EFAndKoerperlGegenstaendeDaten andKoerperlGegenstaende,
            System.Collections.Hashtable zeilenDaten)
        {
            // Both nullable totals start at 0, so an item without debts shows 0 in both debt
            // columns.
            decimal? verkehrswert = decimal.Zero;
            decimal? anzusetzenderSteuerwert = decimal.Zero;
            foreach (var zeile in andKoerperlGegenstaende.GetSchuldenListe())
            {
                // A null Verkehrswert on an entry counts as 0, as in ErmittleSummen. For example,
                // entries of 100, null and 50 give 150 here, the same as ErmittleSummen counts.
                verkehrswert = verkehrswert + zeile.Verkehrswert.GetValueOrDefault();
                // The helper's result follows the same rule: a null return counts as 0 for
                // VK_SC_BEGUEN.
                anzusetzenderSteuerwert = anzusetzenderSteuerwert + 
                    EFAndKoerperlGegenstaendeBerechnung.AnzusetzenderSteuerwertSchulden(zeile.Steuerwert, andKoerperlGegenstaende.SteuerbefreitMit).GetValueOrDefault();
            }
            zeilenDaten.Add(SchuldenWertTabellenzeile, verkehrswert);
            zeilenDaten.Add(SchuldenBeguenstigTabellenzeile, anzusetzenderSteuerwert);
        }

        /// <summary>
        /// Copies each total into the caller's table with Add, which throws if a key is already
        /// present.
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
        /// Berechnet die Summen der beweglichen koerperlichen Gegenstaende
        /// </summary>
        /// <returns>Hashtable mit den Summen</returns>
        public System.Collections.Hashtable ErmittleSummen()
        {
            var summenHashTable = new System.Collections.Hashtable();

            // All four totals start at 0, so an empty list still writes all four keys with zero.
            decimal verkehrswert = 0.0m;
            decimal anzusetzenderSteuerwert = 0.0m;
            decimal schuldenVkw = 0.0m;
            decimal schuldenAnzusetzenderSteuerwert = 0.0m;

            this.Gegenstaende.ToList().ForEach(gegenstaende =>
            {
                // GetValueOrDefault counts missing values as 0. For example, items with
                // Verkehrswert 2000 and null give a total of 2000.
                verkehrswert += gegenstaende.Verkehrswert.GetValueOrDefault();
                anzusetzenderSteuerwert += EFAndKoerperlGegenstaendeBerechnung.AnzusetzenderSteuerwert(gegenstaende.Steuerwert, gegenstaende.SteuerbefreitMit).GetValueOrDefault();
                // Debts from all items are summed into one pair of totals, and each debt uses the
                // SteuerbefreitMit of its parent item.
                foreach (var eintrag in gegenstaende.GetSchuldenListe())
                {
                    schuldenVkw += eintrag.Verkehrswert.GetValueOrDefault();
                    schuldenAnzusetzenderSteuerwert += EFAndKoerperlGegenstaendeBerechnung.AnzusetzenderSteuerwertSchulden(eintrag.Steuerwert, gegenstaende.SteuerbefreitMit).GetValueOrDefault();
                }
            });

            // The Sw keys receive values passed through the Berechnung helpers, while the Vw keys
            // receive plain Verkehrswert sums.
            summenHashTable.Add(BewKoerperlGgstOhneVzgdSatSw, anzusetzenderSteuerwert);
            summenHashTable.Add(BewKoerperlGgstOhneVzgdSatVw, verkehrswert);
            summenHashTable.Add(SchuldBewKoerperlGgstOhneVzgdSatVw, schuldenVkw);
            summenHashTable.Add(SchuldBewKoerperlGgstOhneVzgdSatSw, schuldenAnzusetzenderSteuerwert);

            // Returns a new table on every call. ErmittleSummen is public and works without
            // building any rows.
            return summenHashTable;
        }
    }
}
