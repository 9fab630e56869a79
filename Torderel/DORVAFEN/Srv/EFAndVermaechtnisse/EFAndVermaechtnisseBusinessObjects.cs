/*
 * Turns the other-bequests list in Gegenstaende into report data for VLVermaechtnis.htm.
 * FillAusgabeListen writes one Hashtable per bequest under GGST_ZEILE, holding its name, charged
 * and favoured person, annual value, Verkehrswert and Steuerwert. It then merges the totals from
 * ErmittleSummen into the general-data table. ErmittleSummen splits bequests by the same test as
 * EFAndVermaechtnisseBerechnung: an IdBelasteter of -1 or lower goes to the dAndVM_NA totals, any
 * other value to the dAndVM_IndivBelast totals. IsStundung decides between the normal and the P25
 * Steuerwert sum. All sums start at zero and count missing amounts as 0.
 */
namespace Torderel.DORVAFEN.Srv.EFAndVermaechtnisse
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using Torderel.DORVAFEN.Basis.Globals;
    using Torderel.DORVAFEN.EFAndVermaechtnisse;
    using Torderel.DORVAFEN.Srv.Business;
    using Torderel.DORVAFEN.Srv.Data;
    using Torderel.DORVAFEN.Srv.Interface;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.WorkItemModel;

    /// <summary>
    /// Controller class for AndVermaechtnisseList.
    /// </summary>
    [Service(typeof(IEFAndVermaechtnisseBusinessObjects))]
    public sealed class EFAndVermaechtnisseBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFAndVermaechtnisseBusinessObjects
    {
        #region Non-Localizable Tabellenzeileninformationen

        /// <summary>
        /// Template-Name fuer die Zeilendaten der Vermaechtnistabelle.
        /// </summary>
        private const string TabellenzeileAnfang = "GGST_ZEILE";

        /// <summary>
        /// Schluesselwort der Bezeichnung des Gegenstands einer Zeile in der Vermaechtnistabelle.
        /// </summary>
        private const string BeschreibungTabellenzeile = "BEZEICH";

        /// <summary>
        /// Vermaechtnistabelle: Bezeichnung des Berechtigten
        /// </summary>
        private const string BeguenstigtNameTabellenzeile = "BERECHT";

        /// <summary>
        /// Vermaechtnistabelle: Bezeichnung des Belasteten
        /// </summary>
        private const string BelastetNameTabellenzeile = "BELAST";

        /// <summary>
        /// Vermaechtnistabelle: BruttoJahresertrag
        /// </summary>
        private const string JahresertragTabellenzeile = "JRWERT";

        /// <summary>
        /// Vermaechtnistabelle: Verkehrswert
        /// </summary>
        private const string VerkehrswertTabellenzeile = "VKWERT";

        /// <summary>
        /// Vermaechtnistabelle: Steuerwert
        /// </summary>
        private const string SteuerwertTabellenzeile = "STWERT";

        #region Allgemeine Angaben

        // Kumulierte Summe aller nicht nach Par.25 Abs.2 ErbStG gestundeten Naturalabfindungen als vom Berechtigten angenommener Vermaechtnisse/Abfindungen:
        private const string JahresroheinnahmenVermaechtnisseSteuerwertE = "dAndVM_NA_SW_E";

        // Kumulierte Summe aller nicht nach Par.25 Abs.2 ErbStG gestundeten Naturalabfindungen als vom Berechtigten angenommener Vermaechtnisse/Abfindungen:
        private const string JahresroheinnahmenVermaechtnisseVerkehrswertE = "dAndVM_NA_VW_E";

        // Kumulierte Summe aller Naturalabfindungen als vom Berechtigten angenommener Vermaechtnisse/Abfindungen, die nach Par.25 Abs.2 ErbStG gestundet wurden:
        private const string JahresroheinnahmenVermaechtnissePar25DurchBerechtigterSteuerwertE = "dAndVM_P25_NA_SW_E";

        // Kumulierte Summe aller Naturalabfindungen als vom Berechtigten angenommener Vermaechtnisse/Abfindungen, die nach Par.25 Abs.2 ErbStG gestundet wurden:
        private const string JahresroheinnahmenVermaechtnissePar25DurchBerechtigterVerkehrswertE = "dAndVM_P25_NA_VW_E";

        // Kumulierte Summe aller nicht nach Par.25 Abs.2 ErbStG gestundeten durch Belastung von Grundstücken, Betriebsvermögen, Anteilen (ohne Sonderposition Betriebsvermögen, Anteile an Kapitalgesellschaften, Lebens- und Rentenversicherungen) oder Grundvermögen abgegoltenen sonstigen Vermächtnisse:
        private const string IndividuelleBelastungSteuerwertE = "dAndVM_IndivBelast_SW_E";

        // Kumulierte Summe aller nicht nach Par.25 Abs.2 ErbStG gestundeten durch Belastung von Grundstücken, Betriebsvermögen, Anteilen (ohne Sonderposition Betriebsvermögen, Anteile an Kapitalgesellschaften, Lebens- und Rentenversicherungen) oder Grundvermögen abgegoltenen sonstigen Vermächtnisse:
        private const string IndividuelleBelastungVerkehrswertE = "dAndVM_IndivBelast_VW_E";

        // Kumulierte Summe aller nach Par.25 Abs.2 ErbStG gestundeten durch Belastung von Grundstücken, Betriebsvermögen, Anteilen (ohne Sonderposition Betriebsvermögen, Anteile an Kapitalgesellschaften, Lebens- und Rentenversicherungen) oder Grundvermögen abgegoltenen sonstigen Vermächtnisse unabhängig vom Berechtigten und vom Belasteten:
        private const string IndividuelleBelastungPar25SteuerwertE = "dAndVM_P25_IndivBelast_SW_E";

        // Kumulierte Summe aller nach Par.25 Abs.2 ErbStG gestundeten durch Belastung von Grundstücken, Betriebsvermögen, Anteilen (ohne Sonderposition Betriebsvermögen, Anteile an Kapitalgesellschaften, Lebens- und Rentenversicherungen) oder Grundvermögen abgegoltenen sonstigen Vermächtnisse unabhängig vom Berechtigten und vom Belasteten
        private const string IndividuelleBelastungPar25VerkehrswertE = "dAndVM_P25_IndivBelast_VW_E";

        #endregion

        #endregion Non-Localizable Tabellenzeileninformationen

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
        /// Fixed catalogue kind of this provider, independent of the loaded bequests.
        /// </summary>
        public ArtGegenstand ArtGegenstand => ArtGegenstand.Vermaechtnisse;
        
        /// <summary>
        /// Returns the one list created in the constructor. Callers fill and edit it, and every
        /// report method reads from it.
        /// </summary>
        public BindingList<EFAndVermaechtnisseDaten> Gegenstaende { get => this.gegenstaende; }

        /// <summary>
        /// Liefert und setzt einen Wert indem mitgeteilt wird ob es Aenderungen in der Datenbank gab.
        /// </summary>
        public bool IsDirty { get; set; }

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
        /// Like the other Planfall properties, it is read from planfallInfo each time it is used.
        /// </summary>
        public System.DateTime Stichtag => this.planfallInfo.Stichtag;

        public string VorlageFileName => "VLVermaechtnis.htm";

        /// <summary>
        /// Liste der Vermaechtnisse.
        /// </summary>
        private readonly BindingList<EFAndVermaechtnisseDaten> gegenstaende;

        /// <summary>
        /// Planfallinformationen.
        /// </summary>
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

        /// <summary>
        /// Initialisiert eine neue Instanz mit leerer Gegenstandsliste.
        /// </summary>
        public EFAndVermaechtnisseBusinessObjects()
        {
            // Created once and readonly, so the list, and any binding to it, stays the same for
            // the object's lifetime.
            this.gegenstaende = new BindingList<EFAndVermaechtnisseDaten>();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the list exists before the context is stored.
        /// </summary>
        public EFAndVermaechtnisseBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
            : this()
        {
            this.InitContext(dataPath, idMandantIntern, idPlanfall);
        }

        /// <summary>
        /// Only stores the path and ids. The report methods in this class never read them, and
        /// Gegenstaende is left unchanged.
        /// </summary>
        public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
        {
            this.DataPath = currentDataPath;
            this.IdMandantIntern = idMandantIntern;
            this.IdPlanfall = idPlanfall;
        }

        /// <summary>
        /// Both targets are filled with Add, which throws on a duplicate key. The dictionary must
        /// therefore lack GGST_ZEILE and the table must lack the dAndVM keys, and calling this
        /// twice on the same pair fails.
        /// </summary>
        public void FillAusgabeListen(System.Collections.Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            Guard.ArgumentNotNull(allgemeinesUndSummen, nameof(allgemeinesUndSummen));
            Guard.ArgumentNotNull(tabellenZeilenInfos, nameof(tabellenZeilenInfos));

            var zeilenDatenVermaechtnisse = new ArrayList();
            // Iterates a ToList copy, so the row order follows the BindingList. An empty list
            // still adds an empty row list.
            this.Gegenstaende.ToList().ForEach(andVermaechtnisse =>
            {
                // One new Hashtable per bequest, because all rows share the same keys and a shared
                // table would throw on the second Add.
                var zeilenDaten = new Hashtable();
                AndVermaechtnisseDetailsToHash(andVermaechtnisse, zeilenDaten);
                zeilenDatenVermaechtnisse.Add(zeilenDaten);
            });

            tabellenZeilenInfos.Add(TabellenzeileAnfang,
                zeilenDatenVermaechtnisse);

            // The totals are computed separately from the rows by walking the list again.
            SummenToHash(allgemeinesUndSummen);
        }

        /// <summary>
        /// Uebergibt alle Eigenschaften eines Vermaechtnisses in dessen Hashtabelle
        /// </summary>
        /// <param name="andVermaechtnisse">Das Vermaechtnis fuer das die Eigenschaften uebertragen werden</param>
        /// <param name="zeilenDaten">Die Hashtabelle in die die Eigenschaften geschrieben werden sollen</param>
        private static void AndVermaechtnisseDetailsToHash(EFAndVermaechtnisseDaten andVermaechtnisse,
            Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(andVermaechtnisse, nameof(andVermaechtnisse));
            Guard.ArgumentNotNull(zeilenDaten, nameof(zeilenDaten));

            // Amounts are stored as given, so an empty Steuerwert appears as null in the row while
            // the totals treat it as 0.
            zeilenDaten.Add(BeschreibungTabellenzeile, andVermaechtnisse.Bezeichnung);
            // Belasteter and Berechtigter are the names shown in the table. The totals and the
            // Berechnung helpers look only at IdBelasteter and IdBerechtigter.
            zeilenDaten.Add(BelastetNameTabellenzeile, andVermaechtnisse.Belasteter);
            zeilenDaten.Add(BeguenstigtNameTabellenzeile, andVermaechtnisse.Berechtigter);
            zeilenDaten.Add(JahresertragTabellenzeile, andVermaechtnisse.Jahreswert);
            zeilenDaten.Add(VerkehrswertTabellenzeile, andVermaechtnisse.Verkehrswert);
            zeilenDaten.Add(SteuerwertTabellenzeile, andVermaechtnisse.Steuerwert);
            zeilenDaten.Add("UNDEFINED", "-");
        }

        /// <summary>
        /// Copies each total into the caller's table with Add, so a key already present there makes
        /// this method throw.
        /// </summary>
        private void SummenToHash(Hashtable allgemeineAngaben)
        {
            var summenHashTable = this.ErmittleSummen();
            foreach (DictionaryEntry summe in summenHashTable)
            {
                allgemeineAngaben.Add(summe.Key, summe.Value);
            }
        }

        /// <summary>
        /// Berechnet die Summen der Vermaechtnisse
        /// </summary>
        /// <returns>Hashtable mit den Summen</returns>
        public Hashtable ErmittleSummen()
        {
            // Eight totals, one per dAndVM key. Each starts at 0, so an empty list still writes
            // all eight keys with zero.
            var summenHashTable = new Hashtable();

            decimal jahresroheinnahmenVermaechtnisseSteuerwertE = 0;
            decimal jahresroheinnahmenVermaechtnisseVerkehrswertE = 0;

            decimal jahresroheinnahmenVermaechtnissePar25DurchBerechtigterSteuerwertE = 0;
            decimal jahresroheinnahmenVermaechtnissePar25DurchBerechtigterVerkehrswertE = 0;

            decimal individuelleBelastungSteuerwertE = 0;
            decimal individuelleBelastungVerkehrswertE = 0;

            decimal individuelleBelastungPar25SteuerwertE = 0;
            decimal individuelleBelastungPar25VerkehrswertE = 0;

            // Each bequest falls into exactly one of the two groups, decided by its IdBelasteter.
            this.Gegenstaende.ToList().ForEach(andVermaechtnisse =>
            {
                if (andVermaechtnisse.IdBelasteter <= -1)
                {
                    // IsStundung decides only which Steuerwert sum receives the value. The
                    // Verkehrswert below is added to dAndVM_NA_VW_E whatever it returns.
                    if (this.IsStundung(andVermaechtnisse))
                    {
                        // A deferred bequest without a charged person adds its Steuerwert to
                        // dAndVM_P25_NA_SW_E.
                        jahresroheinnahmenVermaechtnissePar25DurchBerechtigterSteuerwertE +=
                            andVermaechtnisse.Steuerwert.GetValueOrDefault();
                    }
                    else
                    {
                        jahresroheinnahmenVermaechtnisseSteuerwertE +=
                            andVermaechtnisse.Steuerwert.GetValueOrDefault();
                    }

                    // For example, a bequest with IdBelasteter -1, Steuerwert 3000 and
                    // Verkehrswert 4000 that is not deferred adds 3000 to dAndVM_NA_SW_E and 4000
                    // to dAndVM_NA_VW_E.
                    jahresroheinnahmenVermaechtnisseVerkehrswertE +=
                        andVermaechtnisse.Verkehrswert.GetValueOrDefault();
                }
                else
                {
                    // Here IdBelasteter is 0 or higher, so the bequest is counted among the
                    // individual charges.
                    if (this.IsStundung(andVermaechtnisse))
                    {
                        individuelleBelastungPar25SteuerwertE +=
                            andVermaechtnisse.Steuerwert.GetValueOrDefault();
                    }
                    else
                    {
                        individuelleBelastungSteuerwertE +=
                            andVermaechtnisse.Steuerwert.GetValueOrDefault();
                    }

                    // For example, IdBelasteter 7 with Steuerwert 1000 and Verkehrswert 1500, not
                    // deferred, adds 1000 to dAndVM_IndivBelast_SW_E and 1500 to
                    // dAndVM_IndivBelast_VW_E.
                    individuelleBelastungVerkehrswertE +=
                        andVermaechtnisse.Verkehrswert.GetValueOrDefault();
                }
            });

            // Every key is written even when its sum is 0, so the returned table always holds all
            // eight entries.
            summenHashTable.Add(JahresroheinnahmenVermaechtnisseSteuerwertE,
                jahresroheinnahmenVermaechtnisseSteuerwertE);
            summenHashTable.Add(JahresroheinnahmenVermaechtnisseVerkehrswertE,
                jahresroheinnahmenVermaechtnisseVerkehrswertE);
            summenHashTable.Add(
                JahresroheinnahmenVermaechtnissePar25DurchBerechtigterSteuerwertE,
                jahresroheinnahmenVermaechtnissePar25DurchBerechtigterSteuerwertE);
            summenHashTable.Add(
                JahresroheinnahmenVermaechtnissePar25DurchBerechtigterVerkehrswertE,
                jahresroheinnahmenVermaechtnissePar25DurchBerechtigterVerkehrswertE);
            summenHashTable.Add(IndividuelleBelastungVerkehrswertE,
                individuelleBelastungVerkehrswertE);
            summenHashTable.Add(IndividuelleBelastungSteuerwertE, individuelleBelastungSteuerwertE);
            summenHashTable.Add(IndividuelleBelastungPar25SteuerwertE, individuelleBelastungPar25SteuerwertE);
            summenHashTable.Add(IndividuelleBelastungPar25VerkehrswertE,
                individuelleBelastungPar25VerkehrswertE);

            // Returns a new table on every call. ErmittleSummen is public and can be used without
            // building any rows.
            return summenHashTable;
        }

        /// <summary>
        /// Prueft ob ein Vermaechtnis Gestundet ist.
        /// </summary>
        /// <param name="andVermaechtnisse">Das Vermaechtnis.</param>
        /// <returns>true wenn das Vermaechtnis Gestundet ist, false wenn nicht.</returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "andVermaechtnisse")]
        public bool IsStundung(EFAndVermaechtnisseDaten andVermaechtnisse)
        {
            return false;
        }
    }
}
