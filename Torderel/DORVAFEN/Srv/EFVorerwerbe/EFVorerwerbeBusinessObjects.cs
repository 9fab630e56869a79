/*
 * Turns a planning case's earlier acquisitions into report rows and totals for the template
 * VLVorerwerbe.htm. FillAusgabeListen walks Gegenstaende once and builds one Hashtable row per
 * acquisition through VorerwerbeDetailsToHash. All rows are registered as a single table.
 * SummenToHash then copies the five totals from ErmittleSummen into the shared key table. Every
 * acquisition lands in the same table and in every total, with no filter by kind. Outputs are
 * written with Add, so one pair of output tables can be filled only once.
 */
namespace Torderel.DORVAFEN.Srv.EFVorerwerbe
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.WorkItemModel;
    using Torderel.DORVAFEN.Basis.Globals;
    using Torderel.DORVAFEN.Srv.Business;
    using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.EFVorerwerbe;

    /// <summary>
    /// Implementiert die Integrierte Anwendung für Vorerwerbe.
    /// </summary>
    [Service(typeof(IEFVorerwerbeBusinessObjects))]
    public sealed class EFVorerwerbeBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFVorerwerbeBusinessObjects
    {
        #region Felder

        /// <summary>
        /// Gegenstand
        /// </summary>
        private readonly BindingList<EFVorerwerbeDaten> gegenstaende;

        #endregion

        #region IEFVorerwerbeBusinessObjects Members

        /// <summary>
        /// Aktueller DatenPfad
        /// </summary>
        public string DataPath { get; set; }

        /// <summary>
        /// Id des Mandanten
        /// </summary>
        public int IdMandantIntern { get; set; }

        /// <summary>
        /// Id des Planfall
        /// </summary>
        public int IdPlanfall { get; set; }

        /// <summary>
        /// Id des Vermögens
        /// </summary>
        public int IdVermoegen { get; set; }

        /// <summary>
        /// Bezeichnung des Planfall.
        /// </summary>
        public string PlanfallBezeichnung { get { return this.planfallInfo.PlanfallBezeichnung; } }

        /// <summary>
        /// Planfallart.
        /// </summary>
        public ArtPlanfall ArtPlanfall
        {
            get { return this.planfallInfo.ArtPlanfall; }
        }

        /// <summary>
        /// Langname des Eigentümers
        /// </summary>
        public string EigentuemerLangname
        {
            get { return this.planfallInfo.EigentuemerLangname; }
        }

        /// <summary>
        /// Langname des Erwerbers
        /// </summary>
        public string ErwerberLangname
        {
            // The acquirer name is always the empty string here, whatever the planning case holds.
            get { return string.Empty; }
        }

        /// <summary>
        /// Planungsstichtag
        /// </summary>
        public DateTime Stichtag
        {
            get { return this.planfallInfo.Stichtag; }
        }

        public ArtGegenstand ArtGegenstand
        {
            get { return ArtGegenstand.VorerwerbeErbSchenk; }
        }

        /// <summary>
        /// Liste der Vorerwerbe
        /// </summary>
        public BindingList<EFVorerwerbeDaten> Gegenstaende
        {
            get { return this.gegenstaende; }
        }

        /// <summary>
        /// Name der Vorlagendatei.
        /// </summary>
        public string VorlageFileName
        {
            get { return "VLVorerwerbe.htm"; }
        }

        /// <summary>
        /// Gets or sets a bool value indicating whether the object is dirty and therefore needs to be saved.
        /// </summary>
        public bool IsDirty { get; set; }

        #endregion

        #region Eigenschaften
        /// <summary>
        /// Source of the planning-case properties above; it is created with the object and, being
        /// readonly, is never replaced.
        /// </summary>
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();
        #endregion

        #region Konstruktion / Destruktion

        /// <summary>
        /// Instanziert ein EFVorerwerbeBusinessObjects Objekt.
        /// </summary>
        public EFVorerwerbeBusinessObjects()
        {
            // The list is created once here and never replaced; callers add acquisitions through
            // Gegenstaende before the output methods read it.
            this.gegenstaende = new BindingList<EFVorerwerbeDaten>();
        }

        /// <summary>
        /// Instanziert ein EFVorerwerbeBusinessObjects Objekt.
        /// </summary>
        /// <param name="dataPath">Aktueller Datenpfad</param>
        /// <param name="idMandantIntern">Id des Mandanten</param>
        /// <param name="idPlanfall">Id des Planfalls</param>
        public EFVorerwerbeBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
            : this()
        {
            this.InitContext(dataPath, idMandantIntern, idPlanfall);
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Aktualisiert den Workitem-Kontext, der von der Task verwaltet werden soll.
        /// </summary>
        /// <param name="currentDataPath">Aktueller Datenpfad</param>
        /// <param name="idMandantIntern">Id des Mandanten</param>
        /// <param name="idPlanfall">Id des Planfalls</param>
        public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
        {
            // Only the path and the two ids are set; IdVermoegen and IsDirty are left as they are.
            this.DataPath = currentDataPath;
            this.IdMandantIntern = idMandantIntern;
            this.IdPlanfall = idPlanfall;
        }

        /// <summary>
        /// Both arguments must be non-null. Because keys are only added, Add throws if a table
        /// already holds GGST_ZEILE or any total key, for example on a second call with the same
        /// tables.
        /// </summary>
        public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
            Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");

            ArrayList curTab = new ArrayList();

            // Every acquisition gives one row in the same table, in list order.
            foreach (EFVorerwerbeDaten vorerwerbe in this.Gegenstaende)
            {
                Hashtable zeile = new Hashtable();
                VorerwerbeDetailsToHash(vorerwerbe, zeile);
                curTab.Add(zeile);
            }

            // Registered even when the list is empty, so GGST_ZEILE is always present.
            tabellenZeilenInfos.Add("GGST_ZEILE", curTab);

            this.SummenToHash(allgemeinesUndSummen);
        }

        /// <summary>
        /// Rechnet Vorerwerbedaten zur Ausgabe um.
        /// </summary>
        /// <param name="vorerwerbe">Liste der Vorerwerbe</param>
        /// <param name="zeilenDaten">Ausgabedaten, die erstellt werden</param>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        void VorerwerbeDetailsToHash(EFVorerwerbeDaten vorerwerbe, Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(vorerwerbe, "vorerwerbe");
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            // Values are copied as they are, with no prorating and no replacement of nulls: a null
            // Steuerwert reaches the row as null, while ErmittleSummen counts it as 0.
            zeilenDaten.Add("BEZEICH", vorerwerbe.Bezeichnung);
            zeilenDaten.Add("STWERT", vorerwerbe.Steuerwert);
            zeilenDaten.Add("VKWERT", vorerwerbe.Verkehrswert);

            // These three amounts also feed the totals built by ErmittleSummen, so the rows and
            // the totals cover the same fields.
            zeilenDaten.Add("ENTRICHT_ST", vorerwerbe.SteuerwertVorerwerb);
            zeilenDaten.Add("VERBRAUCH_131AC", vorerwerbe.Verbrauch13Abs1A);
            zeilenDaten.Add("VERBRAUCH_131B", vorerwerbe.Verbrauch13Abs1B);
            zeilenDaten.Add("GEGENSTAND", vorerwerbe.BezGegenstand);
            zeilenDaten.Add("DATUM", vorerwerbe.ZeitpunktZuwendung);
            zeilenDaten.Add("VERH_SCHENKER", vorerwerbe.ArtBeziehung);
        }

        /// <summary>
        /// Copies the totals into the caller's table; a key that is already present makes Add
        /// throw.
        /// </summary>
        private void SummenToHash(Hashtable allgemeineAngaben)
        {
            foreach (DictionaryEntry entry in this.ErmittleSummen())
            {
                allgemeineAngaben.Add(entry.Key, entry.Value);
            }
        }

        /// <summary>
        /// Ermittelt Vorerwerbe- Summen.
        /// </summary>
        /// <returns>Vorerwerbe- Summen</returns>
        public Hashtable ErmittleSummen()
        {
            Hashtable vorerwerbe = new Hashtable { };

            // Totals over all acquisitions, and a null value adds 0. Example: Steuerwert 5000 and
            // null with SteuerwertVorerwerb 300 and 200 give 5000 and 500.
            decimal steuerwert = 0, verkehrswert = 0, entrichteteSteuer = 0, verbrauch13Abs1A = 0, verbrauch13Abs1B = 0;
            // Reads the field directly, which is the same list that Gegenstaende returns.
            foreach (EFVorerwerbeDaten vo in this.gegenstaende)
            {
                steuerwert += vo.Steuerwert.GetValueOrDefault();
                verkehrswert += vo.Verkehrswert.GetValueOrDefault();
                entrichteteSteuer += vo.SteuerwertVorerwerb.GetValueOrDefault();
                verbrauch13Abs1A += vo.Verbrauch13Abs1A.GetValueOrDefault();
                verbrauch13Abs1B += vo.Verbrauch13Abs1B.GetValueOrDefault();
            }

            // Keys go into a new Hashtable, so repeated calls never clash; a clash can arise only
            // when SummenToHash copies them into a caller's table.
            vorerwerbe.Add("dSteuerwertVorerwerb_E", steuerwert);
            vorerwerbe.Add("S_VKVorerwerb", verkehrswert);
            vorerwerbe.Add("dEntrichtSteuer_E", entrichteteSteuer);
            vorerwerbe.Add("dFB131ACVorerwerb_E", verbrauch13Abs1A);
            vorerwerbe.Add("dFB131BVorerwerb_E", verbrauch13Abs1B);

            return vorerwerbe;
        }

        #endregion
    }
}
