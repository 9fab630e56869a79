/*
 * Holds the listed company shares of one planning case and prepares them for the report template
 * VLAntKapGNotiert.htm, grouped by ArtLandNotierteAnteile into domestic, EU/EEA and foreign.
 * FillAusgabeListen sorts each item into one of three row lists. It always adds the domestic list
 * and adds the other two, with their header and total entries, only when they have rows. Each row
 * also carries the tax value of the debts assigned to the item. The totals come from three
 * separate methods, one per location, each scanning the whole list and summing item values and
 * debt lines; SummenToHash merges all three into the caller's hashtable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFNotierteAnteile;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.EFNotierteAnteile {
    [Service(typeof(IEFNotierteAnteileBusinessObjects))]
    public sealed class EFNotierteAnteileBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFNotierteAnteileBusinessObjects {

        /// <summary>
        /// Created with the instance and only read; the descriptor properties pass its values
        /// through.
        /// </summary>
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

        #region AktuelleEinstellungen

        public string DataPath { get; set; }
        public int IdMandantIntern { get; set; }
        public int IdPlanfall { get; set; }
        public int IdVermoegen { get; set; }


        public string PlanfallBezeichnung {
            get {
                return planfallInfo.PlanfallBezeichnung;
            }
        }

        public ArtPlanfall ArtPlanfall {
            get {
                return planfallInfo.ArtPlanfall;
            }
        }

        public string EigentuemerLangname {
            get {
                return planfallInfo.EigentuemerLangname;
            }
        }

        /// <summary>
        /// Always empty for this item type.
        /// </summary>
        public string ErwerberLangname {
            get {
                return string.Empty;
            }
        }

        public DateTime Stichtag {
            get {
                return planfallInfo.Stichtag;
            }
        }

        #endregion

        /// <summary>
        /// Fixed type marker, independent of the items in the list.
        /// </summary>
        public ArtGegenstand ArtGegenstand {
            get {
                return ArtGegenstand.NoAntKapitalGesellschaften;
            }
        }

        /// <summary>
        /// Readonly reference; the content is edited through Gegenstaende and scanned anew by every
        /// fill or sum call.
        /// </summary>
        private readonly BindingList<EFNotierteAnteileDaten> gegenstaende;

        public BindingList<EFNotierteAnteileDaten> Gegenstaende {
            get { return this.gegenstaende; }
        }

        /// <summary>
        /// Plain flag; no code in this class sets or reads it.
        /// </summary>
        public bool IsDirty { get; set; }

        public string VorlageFileName {
            get {
                return "VLAntKapGNotiert.htm";
            }
        }

        #region Konstruktoren

        /// <summary>
        /// Konstruktor. Initialisiert Planfall Information und Gegenstände
        /// </summary>
        public EFNotierteAnteileBusinessObjects() {
            // Both constructors run this, so Gegenstaende is never null and starts empty.
            this.gegenstaende = new BindingList<EFNotierteAnteileDaten>();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="dataPath">aktueller Datenpfad</param>
        /// <param name="idMandantIntern">interne Mandantennummer</param>
        /// <param name="idPlanfall">Planfallnummer</param>
        public EFNotierteAnteileBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
            : this() {

            // Runs after this(). IdVermoegen is not set here and stays 0 unless a caller sets it.
            InitContext(dataPath, idMandantIntern, idPlanfall);
        }

        /// <summary>Initialisiert den Auswertungskontext.</summary>
        /// <param name="currentDataPath">Der Pfad zur currentData.mdb.</param>
        /// <param name="idMandantIntern">Die ID des Mandanten.</param>
        /// <param name="idPlanfall">Die ID des Planfalls.</param>
        public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall) {
            this.DataPath = currentDataPath;
            this.IdMandantIntern = idMandantIntern;
            this.IdPlanfall = idPlanfall;
        }
        #endregion

        /// <summary> Tabellenzeilen für die Auswertungsvorlage.</summary>
        /// <param name="allgemeinesUndSummen">inputs: die summierten Werte zum bisher ermittelten Vermögen</param>
        /// <param name="tabellenZeilenInfos">Datenzeilen für das zu rendernde Tabellenkonstrukt.</param>        
        public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos) {
            Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
            Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");

            ArrayList ggstArray = new ArrayList();
            ArrayList ggstArrayEuewr = new ArrayList();
            ArrayList ggstArrayAusland = new ArrayList();

            foreach (EFNotierteAnteileDaten notierteAnteile in Gegenstaende) {
                // A new hashtable per item, so rows never share data.
                Hashtable details = new Hashtable();

                // Foreign and EU/EEA items get their own lists, and every other value, including
                // Inland, lands in the domestic list. The totals count only items marked Inland as
                // domestic, so an item with any other value shows as a row without entering any
                // total.
                switch (notierteAnteile.ArtLandNotierteAnteile) {
                    case ArtLand.Ausland:
                        NotierteAnteileDetailsToHash(notierteAnteile, details);
                        ggstArrayAusland.Add(details);
                        break;
                    case ArtLand.EUEWRLand:
                        NotierteAnteileDetailsToHash(notierteAnteile, details);
                        ggstArrayEuewr.Add(details);
                        break;
                    default:
                        NotierteAnteileDetailsToHash(notierteAnteile, details);
                        ggstArray.Add(details);
                        break;
                }
            }

            // The domestic row list is always added, even when empty. Dictionary.Add throws if the
            // key already exists, so each target dictionary can be filled once only.
            tabellenZeilenInfos.Add("GGST_ZEILE", ggstArray);

            // Totals are merged before the section entries below. Hashtable.Add throws on any key
            // the caller's hashtable already holds.
            SummenToHash(allgemeinesUndSummen);

            // Header and total entries for the foreign section exist only when it has rows;
            // without rows these keys and "GGST_ZEILE_AUSLAND" are absent. The foreign total
            // values themselves are always present from SummenToHash, as 0 when there are no
            // foreign items.
            if (ggstArrayAusland.Count > 0) {
                allgemeinesUndSummen.Add("AUSL_HEADER", "$$AUSL_HEADER_TXT");
                allgemeinesUndSummen.Add("AUSL_SUMME", "$$AUSL_SUMME_TXT");
                tabellenZeilenInfos.Add("GGST_ZEILE_AUSLAND", ggstArrayAusland);
            }

            // Same rule for the EU/EEA section and "GGST_ZEILE_EUEWR".
            if (ggstArrayEuewr.Count > 0) {
                allgemeinesUndSummen.Add("EUEWR_HEADER", "$$EUEWR_HEADER_TXT");
                allgemeinesUndSummen.Add("EUEWR_SUMME", "$$EUEWR_SUMME_TXT");
                tabellenZeilenInfos.Add("GGST_ZEILE_EUEWR", ggstArrayEuewr);
            }
        }

        /// <summary>
        /// Mappt relevante Eigenschaften aus notierteAnteile zeilenDaten 
        /// </summary>
        /// <param name="notierteAnteile">Notierte Anteile</param>
        /// <param name="zeilenDaten">Daten der Zeilen</param>
        private static void NotierteAnteileDetailsToHash(EFNotierteAnteileDaten notierteAnteile, Hashtable zeilenDaten) {
            // Both checks run before any key is added, so a null argument leaves the row hashtable
            // untouched.
            Guard.ArgumentNotNull(notierteAnteile, "notierteAnteile");
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            // Values go in as stored, without rounding or null replacement.
            zeilenDaten.Add("BEZEICH", notierteAnteile.Bezeichnung);
            zeilenDaten.Add("VKWERT", notierteAnteile.Verkehrswert);
            zeilenDaten.Add("STWERT", notierteAnteile.Steuerwert);
            zeilenDaten.Add("NWERT", notierteAnteile.BoersenkursNennwert);
            zeilenDaten.Add("ANZAHL", notierteAnteile.Anzahl);
            zeilenDaten.Add("PKZUSCHLAG", notierteAnteile.Paketzuschlag);
            zeilenDaten.Add("DAT_AEND", notierteAnteile.DatAenderung);

            // Only domestic and EU/EEA rows get "BEG_P13", as "Ja" or "Nein" from
            // IsBeguenstNach13b; foreign rows have no such key.
            if (notierteAnteile.ArtLandNotierteAnteile != ArtLand.Ausland) {
                if (notierteAnteile.IsBeguenstNach13b)
                    zeilenDaten.Add("BEG_P13", "Ja");
                else
                    zeilenDaten.Add("BEG_P13", "Nein");
            }

            // Every row gets the fixed text "-" under "UNDEFINED".
            zeilenDaten.Add("UNDEFINED", "-");

            // Runs last so the debt entry joins the same row hashtable.
            SchuldenDetailsToHash(notierteAnteile, zeilenDaten); // Schulden ermitteln
        }

        /// <summary>
        /// Mappt die Schulden aus notierteAnteile in zeilenDaten 
        /// </summary>
        /// <param name="notierteAnteile">Notierte Anteile</param>
        /// <param name="zeilenDaten">Daten der Zeilen</param>
        private static void SchuldenDetailsToHash(EFNotierteAnteileDaten notierteAnteile, Hashtable zeilenDaten) {
            // Only the tax value of the item's debt total goes into the row under "SCHULDEN"; its
            // market value is not shown.
            SummeGgstZugeordneteSchulden result = EFNotierteAnteileDaten.ErmittleSchuldenZuNotierteAnteile(notierteAnteile);
            zeilenDaten.Add("SCHULDEN", result.SummeSchuldSteuerwert);
        }

        /// <summary>
        /// Mappt die Summen ins Properties
        /// </summary>
        /// <param name="allgemeineAngaben">Hash</param>
        private void SummenToHash(Hashtable allgemeineAngaben) {
            // The three methods produce disjoint keys, so they never collide with each other. A
            // key already in the caller's hashtable makes Add throw.
            foreach (DictionaryEntry entry in ErmittleInlandSummen()) {
                allgemeineAngaben.Add(entry.Key, entry.Value);
            }
            foreach (DictionaryEntry entry in ErmittleEUEWRSummen()) {
                allgemeineAngaben.Add(entry.Key, entry.Value);
            }
            foreach (DictionaryEntry entry in ErmittleAuslandSummen()) {
                allgemeineAngaben.Add(entry.Key, entry.Value);
            }
        }

        #region ISummenErmittler Members

        /// <see cref="ISummenErmittler.ErmittleInlandSummen"/>
        public Hashtable ErmittleInlandSummen() {
            Hashtable result = new Hashtable();

            decimal summeInlandAktienSwSum = 0;
            decimal summeInlandAktienVwSum = 0;
            decimal summeleInlandAktienSummeSchuldenSwSum = 0;
            decimal summeInlandAktienVwBeguenstAus13bSum = 0;
            decimal summeInlandAktienSwBeguenstAus13bSum = 0;
            decimal summeInlandAktienVwNichtBeguenstAus13bSum = 0;
            decimal summeInlandAktienSwNichtBeguenstAus13bSum = 0;

            // Only items marked Inland count, and null values count as 0.
            foreach (EFNotierteAnteileDaten notierteAnteile in this.Gegenstaende) {
                if (notierteAnteile.ArtLandNotierteAnteile == ArtLand.Inland) {
                    summeInlandAktienSwSum += notierteAnteile.Steuerwert ?? 0;
                    summeInlandAktienVwSum += notierteAnteile.Verkehrswert ?? 0;

                    foreach (EFNotierteAnteileSchuldenZeile zeile in notierteAnteile.GetSchuldenListe()) {
                        // Each debt line goes to the favoured or non-favoured bucket, for both tax
                        // and market value, by the flag of its parent item.
                        if (notierteAnteile.IsBeguenstNach13b) {
                            summeInlandAktienSwBeguenstAus13bSum += zeile.Steuerwert ?? 0;
                            summeInlandAktienVwBeguenstAus13bSum += zeile.Verkehrswert ?? 0;
                        } else {
                            summeInlandAktienVwNichtBeguenstAus13bSum += zeile.Verkehrswert ?? 0;
                            summeInlandAktienSwNichtBeguenstAus13bSum += zeile.Steuerwert ?? 0;
                        }

                        // Runs for every line regardless of the flag, so this total equals the sum
                        // of the two tax-value buckets. Example: one favoured item with debt lines
                        // of tax value 30 and 20 and one non-favoured item with a line of 10 give
                        // 50, 10 and 60.
                        summeleInlandAktienSummeSchuldenSwSum += zeile.Steuerwert ?? 0;
                    }
                }
            }

            // Keys of the seven domestic totals. An empty list, or one without Inland items, gives
            // 0 for all of them.
            result.Add("dSchuldBegInlNoAntSW_E", summeInlandAktienSwBeguenstAus13bSum);
            result.Add("dSchuldBegInlNoAntVW_E", summeInlandAktienVwBeguenstAus13bSum);
            result.Add("dSchuldNiBegInlNoAntVW_E", summeInlandAktienVwNichtBeguenstAus13bSum);
            result.Add("dSchuldNiBegInlNoAntSW_E", summeInlandAktienSwNichtBeguenstAus13bSum);
            result.Add("dSchuldAntKapGesNotiertInlSW_E", summeleInlandAktienSummeSchuldenSwSum);
            result.Add("InlNoAntOhneVzgdSatSw", summeInlandAktienSwSum);
            result.Add("InlNoAntOhneVzgdSatVw", summeInlandAktienVwSum);

            return result;
        }

        /// <see cref="ISummenErmittler.ErmittleAuslandSummen"/>
        public Hashtable ErmittleAuslandSummen() {
            Hashtable result = new Hashtable();

            decimal summeAuslandAktienSwSum = 0;
            decimal summeAuslandAktienVwSum = 0;
            decimal summeAuslandAktienSummeSchuldenVwSum = 0;

            foreach (EFNotierteAnteileDaten notierteAnteile in this.Gegenstaende) {
                // Only foreign items count. For their debt lines only the market value is summed;
                // there is no tax-value debt total here.
                if (notierteAnteile.ArtLandNotierteAnteile == ArtLand.Ausland) {
                    summeAuslandAktienSwSum += notierteAnteile.Steuerwert ?? 0;
                    summeAuslandAktienVwSum += notierteAnteile.Verkehrswert ?? 0;

                    foreach (EFNotierteAnteileSchuldenZeile zeile in notierteAnteile.GetSchuldenListe()) {
                        summeAuslandAktienSummeSchuldenVwSum += zeile.Verkehrswert ?? 0;
                    }
                }
            }

            result.Add("AuslNoAntOhneVzgdSatSw", summeAuslandAktienSwSum);
            result.Add("AuslNoAntOhneVzgdSatVw", summeAuslandAktienVwSum);
            result.Add("dSchuldAuslNoAntVW_E", summeAuslandAktienSummeSchuldenVwSum);

            return result;
        }

        /// <see cref="ISummenErmittler.ErmittleEUEWRSummen"/>
        public Hashtable ErmittleEUEWRSummen() {
            Hashtable result = new Hashtable();

            decimal summeAuslandAktienSwSum = 0;
            decimal summeAuslandAktienVwSum = 0;
            decimal summeAuslandAktienSummeSchuldenVwSum = 0;

            foreach (EFNotierteAnteileDaten notierteAnteile in this.Gegenstaende) {
                // Despite the local names, this sums only EU/EEA items. As for foreign items, only
                // the market value of the debt lines is summed.
                if (notierteAnteile.ArtLandNotierteAnteile == ArtLand.EUEWRLand) {
                    summeAuslandAktienSwSum += notierteAnteile.Steuerwert ?? 0;
                    summeAuslandAktienVwSum += notierteAnteile.Verkehrswert ?? 0;

                    foreach (EFNotierteAnteileSchuldenZeile zeile in notierteAnteile.GetSchuldenListe()) {
                        summeAuslandAktienSummeSchuldenVwSum += zeile.Verkehrswert ?? 0;
                    }
                }
            }

            result.Add("EuewrNoAntOhneVzgdSatSw", summeAuslandAktienSwSum);
            result.Add("EuewrNoAntOhneVzgdSatVw", summeAuslandAktienVwSum);
            result.Add("dSchuldAntKapGesNotiertEUEWRVW_E", summeAuslandAktienSummeSchuldenVwSum);

            return result;
        }

        #endregion
    }
}
