/*
 * Holds the entered precious-metal items of one planning case and turns them into report data.
 * FillAusgabeListen builds one row table per item, in list order, under the key GGST_ZEILE. It
 * then has SummenToHash copy the totals from ErmittleSummen into the general table. Both target
 * collections are filled with Add, so a key that is already present makes the call throw, and each
 * pair of collections can be filled only once. The report header properties read through to the
 * planfallInfo instance, and InitContext only stores the context values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.EFEdelmetalle;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Globals;

namespace Torderel.DORVAFEN.Srv.EFEdelmetalle
{
    [Service(typeof(IEFEdelmetalleBusinessObjects))]
    public sealed class EFEdelmetalleBusinessObjects
       : WorkItem, IEFAuswertungInfoProvider, IEFEdelmetalleBusinessObjects
    {
        /// <summary>
        /// Source of the planning-case header values exposed below; because the field is readonly,
        /// the instance is never replaced after construction.
        /// </summary>
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();
        /// <summary>
        /// Readonly, so the list that callers bind to stays the same instance for the object's
        /// lifetime and only its contents change.
        /// </summary>
        private readonly BindingList<EFEdelmetalleDaten> gegenstaende;

        #region IEFEdelmetallBusinessObjects members

        public string DataPath { get; set; }

        public int IdMandantIntern { get; set; }

        public int IdPlanfall { get; set; }

        public int IdVermoegen { get; set; }

        public string PlanfallBezeichnung { get { return planfallInfo.PlanfallBezeichnung; } }
        public ArtPlanfall ArtPlanfall { get { return planfallInfo.ArtPlanfall; } }
        public string EigentuemerLangname { get { return planfallInfo.EigentuemerLangname; } }
        /// <summary>
        /// Always empty for this category, unlike the other header values.
        /// </summary>
        public string ErwerberLangname { get { return string.Empty; } }
        public DateTime Stichtag { get { return planfallInfo.Stichtag; } }

        public string VorlageFileName
        {
            get
            {
                return "VLEdelMtSt.htm";
            }
        }

        public ArtGegenstand ArtGegenstand
        {
            get
            {
                return ArtGegenstand.Edelmetalle;
            }
        }

        public BindingList<EFEdelmetalleDaten> Gegenstaende
        {
            get { return gegenstaende; }
        }

        public bool IsDirty { get; set; }

        #endregion

        #region constructor
        public EFEdelmetalleBusinessObjects()
        {
            gegenstaende = new BindingList<EFEdelmetalleDaten>();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the item list exists before the
        /// context is stored.
        /// </summary>
        public EFEdelmetalleBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
            : this()
        {
            InitContext(dataPath, idMandantIntern, idPlanfall);
        }
        #endregion

        #region IEFEdelmetallBusinessObjects implementation

        /// <summary>
        /// Stores only these three values; IdVermoegen keeps whatever value it had.
        /// </summary>
        public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
        {
            DataPath = currentDataPath;
            IdMandantIntern = idMandantIntern;
            IdPlanfall = idPlanfall;
        }

        public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
            Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");

            var gegenstaendeGesamt = new ArrayList();
            foreach (EFEdelmetalleDaten edelmetalle in Gegenstaende)
            {
                var zeilenDaten = new Hashtable();
                EdelmetalleDetailsToHash(edelmetalle, zeilenDaten);
                gegenstaendeGesamt.Add(zeilenDaten);
            }
            tabellenZeilenInfos.Add("GGST_ZEILE", gegenstaendeGesamt);
            SummenToHash(allgemeinesUndSummen);
        }
        #endregion

        #region public


        /// <summary>
        /// Rows carry the raw item values: a missing Steuerwert or Verkehrswert is stored as a null
        /// entry, whereas the totals count it as zero.
        /// </summary>
        private static void EdelmetalleDetailsToHash(EFEdelmetalleDaten edelmetalle, Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(edelmetalle, "edelmetalle");
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            zeilenDaten.Add("BEZEICH", edelmetalle.Bezeichnung);
            zeilenDaten.Add("STWERT", edelmetalle.Steuerwert);
            zeilenDaten.Add("VKWERT", edelmetalle.Verkehrswert);
        }

        private void SummenToHash(Hashtable allgemeineAngaben)
        {
            foreach (DictionaryEntry entry in ErmittleSummen())
            {
                allgemeineAngaben.Add(entry.Key, entry.Value);
            }
        }

        /// <summary>
        /// Ermittelt alle relevanten Summen für den Ausdruck
        /// </summary>
        /// <returns>Alle Summen</returns>
        public Hashtable ErmittleSummen()
        {
            Hashtable result = new Hashtable();

            decimal gesamtSteuerwert = 0;
            decimal gesamtVerkehrswert = 0;

            // Missing values count as zero, so an empty list gives 0 for both totals; for example,
            // items with Steuerwert 1000 and null give EdelmetOhneVzgdSatSw 1000.
            foreach (EFEdelmetalleDaten edelmetalle in Gegenstaende)
            {
                gesamtSteuerwert += edelmetalle.Steuerwert ?? 0;
                gesamtVerkehrswert += edelmetalle.Verkehrswert ?? 0;
            }

            result.Add("EdelmetOhneVzgdSatSw", gesamtSteuerwert);
            result.Add("EdelmetOhneVzgdSatVw", gesamtVerkehrswert);

            return result;
        }

        #endregion
    }
}
