/*
 * Holds the compulsory-portion items of one planning case and prepares them for the report
 * template VLPflichtteil.htm. The context comes from the three-argument constructor or from
 * InitContext, and the planning-case descriptors come from a private PlanfallInfo instance.
 * FillAusgabeListen adds one hashtable per item under "GGST_ZEILE" and then merges the single
 * total from ErmittleSummen into the caller's hashtable. Only the tax value of each item is used;
 * no market value appears in either the rows or the total.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFPflichtteile;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.EFPflichtteile;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.EFPflichtteil {
    [Service(typeof(IEFPflichtteileBusinessObjects))]
    public sealed class EFPflichtteileBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFPflichtteileBusinessObjects {
        /// <summary>
        /// Created with the instance and only read; the descriptor properties below pass its values
        /// through.
        /// </summary>
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

        #region AktuelleEinstellungen

        public string DataPath { get; set; }
        public int IdMandantIntern { get; set; }
        public int IdPlanfall { get; set; }
        public int IdVermoegen { get; set; }

        #endregion

        /// <summary>
        /// Readonly reference; the list's content is edited through Gegenstaende and read again on
        /// every FillAusgabeListen or ErmittleSummen call.
        /// </summary>
        private readonly BindingList<EFPflichtteileDaten> gegenstaende;

        #region Konstruktoren

        /// <summary>
        /// Konstruktor. Initialisiert Planfall Information und Gegenstände
        /// </summary>
        public EFPflichtteileBusinessObjects() {
            // Both constructors run this, so Gegenstaende is never null and starts empty.
            this.gegenstaende = new BindingList<EFPflichtteileDaten>();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="dataPath">aktueller Datenpfad</param>
        /// <param name="idMandantIntern">interne Mandantennummer</param>
        /// <param name="idPlanfall">Planfallnummer</param>
        public EFPflichtteileBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
            : this() {

            // InitContext runs after this(). It leaves IdVermoegen unset, so that property stays 0
            // unless a caller sets it.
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

        public ArtGegenstand ArtGegenstand {
            get {
                return ArtGegenstand.Pflichtteile;
            }
        }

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

        public BindingList<EFPflichtteileDaten> Gegenstaende {
            get { return this.gegenstaende; }
        }

        /// <summary>
        /// Plain flag; no code in this class sets or reads it.
        /// </summary>
        public bool IsDirty { get; set; }

        public string VorlageFileName {
            get {
                return "VLPflichtteil.htm";
            }
        }

        /// <summary> Tabellenzeilen für die Auswertungsvorlage.</summary>
        /// <param name="allgemeinesUndSummen">inputs: die summierten Werte zum bisher ermittelten Vermögen</param>
        /// <param name="tabellenZeilenInfos">Datenzeilen für das zu rendernde Tabellenkonstrukt.</param>
        public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos) {
            Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
            Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");

            ArrayList ggstArray = new ArrayList();

            // Rows keep the list order. An empty list yields an empty row list under the key.
            foreach (EFPflichtteileDaten pflichtteile in Gegenstaende) {
                Hashtable details = new Hashtable();
                PflichtteileDetailsToHash(pflichtteile, details);
                ggstArray.Add(details);
            }

            // Dictionary.Add throws if "GGST_ZEILE" already exists, so a target dictionary can be
            // filled once only.
            tabellenZeilenInfos.Add("GGST_ZEILE", ggstArray);

            // Called after the rows; Hashtable.Add throws if the caller's hashtable already holds
            // "dPflichtErbersatz_E".
            SummenToHash(allgemeinesUndSummen);
        }

        /// <summary>
        /// Mappt relevante Eigenschaften aus Pflichtteile zeilenDaten 
        /// </summary>
        /// <param name="pflichtteile">Pflichtteil</param>
        /// <param name="zeilenDaten">Daten der Zeilen</param>
        private static void PflichtteileDetailsToHash(EFPflichtteileDaten pflichtteile, Hashtable zeilenDaten) {
            Guard.ArgumentNotNull(pflichtteile, "pflichtteil");
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            zeilenDaten.Add("BEZEICH", pflichtteile.Bezeichnung);
            // Besides the name, each row carries the beneficiary and the tax value, which may be
            // null here.
            zeilenDaten.Add("BEGUEN", pflichtteile.Berechtigter);
            zeilenDaten.Add("STWERT", pflichtteile.Steuerwert);
            // Every row gets the fixed text "-" under "UNDEFINED".
            zeilenDaten.Add("UNDEFINED", "-");
        }

        /// <summary>
        /// Mappt die Summen ins Properties
        /// </summary>
        /// <param name="allgemeineAngaben">Hash</param>
        private void SummenToHash(Hashtable allgemeineAngaben) {
            // Each call recomputes the total from the current list.
            foreach (DictionaryEntry entry in ErmittleSummen())
                allgemeineAngaben.Add(entry.Key, entry.Value);
        }

        #region ISummenErmittler Members

        /// <see cref="ISummenErmittler.ErmittleSummen"/>
        public Hashtable ErmittleSummen() {
            Hashtable result = new Hashtable();

            decimal sumPflichter = 0;

            foreach (EFPflichtteileDaten pflichtteile in this.Gegenstaende) {
                // A null tax value counts as 0: items with 400, null and 100 give a total of 500,
                // and an empty list gives 0.
                sumPflichter += pflichtteile.Steuerwert ?? 0;
            }

            result.Add("dPflichtErbersatz_E", sumPflichter);

            return result;
        }

        #endregion
    }
}
