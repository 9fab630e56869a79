/*
 * Holds the rights items of one planning case and turns them into data for the report template
 * VLRechte.htm. The context (data path, client id, planning case id) comes from the three-argument
 * constructor or from InitContext. The planning-case descriptors are read through from a private
 * PlanfallInfo instance. FillAusgabeListen is the entry point: it writes one hashtable per item
 * under the key "GGST_ZEILE" and then merges the totals from ErmittleSummen into the caller's
 * hashtable. The totals are recomputed from the list on every call, so the items can change
 * between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFRechte;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.EFRechte {
    [Service(typeof(IEFRechteBusinessObjects))]
    public sealed class EFRechteBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFRechteBusinessObjects {

        /// <summary>
        /// Created with the instance and only read here; the four descriptor properties below pass
        /// its values through.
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
        /// Always empty for this item type, whatever the planning case.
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
        /// The field is readonly, so the list reference never changes; callers edit its content
        /// through Gegenstaende.
        /// </summary>
        private readonly BindingList<EFRechteDaten> gegenstaende;

        public BindingList<EFRechteDaten> Gegenstaende {
            get { return this.gegenstaende; }
        }

        public string VorlageFileName {
            get {
                return "VLRechte.htm";
            }
        }

        public ArtGegenstand ArtGegenstand {
            get {
                return ArtGegenstand.Rechte;
            }
        }

        /// <summary>
        /// Plain flag that no code in this class sets or reads.
        /// </summary>
        public bool IsDirty { get; set; }

        #region Konstruktoren

        /// <summary>
        /// Konstruktor. Initialisiert ErbfallInformationen und Gegenstände
        /// </summary>
        public EFRechteBusinessObjects() {
            // Both constructors run this, so Gegenstaende is never null and the list starts empty.
            this.gegenstaende = new BindingList<EFRechteDaten>();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="dataPath">aktueller Datenpfad</param>
        /// <param name="idMandantIntern">interne Mandantennummer</param>
        /// <param name="idPlanfall">Planfallnummer</param>
        public EFRechteBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
            : this() {

            // Runs after this(), so the list already exists. InitContext leaves IdVermoegen unset,
            // so it stays 0 unless a caller sets it.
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

            // Rows keep the order of the list, and each item gets a hashtable of its own.
            foreach (EFRechteDaten rechte in Gegenstaende) {
                Hashtable details = new Hashtable();
                RechteDetailsToHash(rechte, details);
                ggstArray.Add(details);
            }

            // Dictionary.Add throws if "GGST_ZEILE" is already present, so each target dictionary
            // can be filled only once. An empty list still adds an empty row list.
            tabellenZeilenInfos.Add("GGST_ZEILE", ggstArray);

            // Totals are merged after the rows; Hashtable.Add throws if the caller's hashtable
            // already holds one of the total keys.
            SummenToHash(allgemeinesUndSummen);
        }

        /// <summary>
        /// Mappt relevante Eigenschaften aus Rechte zeilenDaten 
        /// </summary>
        /// <param name="rechte">Rechte</param>
        /// <param name="zeilenDaten">Daten der Zeilen</param>
        private static void RechteDetailsToHash(EFRechteDaten rechte, Hashtable zeilenDaten) {
            Guard.ArgumentNotNull(rechte, "rechte");
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            // Tax and market values go in as stored and may be null, unlike the totals, where null
            // counts as 0.
            zeilenDaten.Add("BEZEICH", rechte.Bezeichnung);
            zeilenDaten.Add("STWERT", rechte.Steuerwert);
            zeilenDaten.Add("VKWERT", rechte.Verkehrswert);
        }

        /// <summary>
        /// Mappt die Summen ins Properties
        /// </summary>
        /// <param name="allgemeineAngaben">Hash</param>
        private void SummenToHash(Hashtable allgemeineAngaben) {
            foreach (DictionaryEntry entry in ErmittleSummen())
                allgemeineAngaben.Add(entry.Key, entry.Value);
        }

        #region ISummenErmittler Members

        /// <see cref="ISummenErmittler.ErmittleSummen"/>
        public Hashtable ErmittleSummen() {
            Hashtable result = new Hashtable();

            decimal summeRenteSwSum = 0;
            decimal summeRenteVwSum = 0;

            // A null value counts as 0: items with tax values 100 and null sum to 100, and an
            // empty list gives 0 for both totals.
            foreach (EFRechteDaten rechte in this.Gegenstaende) {
                summeRenteSwSum += rechte.Steuerwert ?? 0;
                summeRenteVwSum += rechte.Verkehrswert ?? 0;
            }

            result.Add("RechteOhneVzgdSatSw", summeRenteSwSum);
            result.Add("RechteOhneVzgdSatVw", summeRenteVwSum);

            return result;
        }

        #endregion
    }
}
