/*
 * Adds the tax value of special-expense items to tax calculation inputs and builds their report
 * rows and total. Each of the two EFBesAufwendungenBerechnung methods adds one item's Steuerwert
 * to a running PBesondereAufwendungenSw on an input object, so a caller sums all items by calling
 * once per item. EFBesAufwendungenBusinessObjects holds the entered items. Its FillAusgabeListen
 * writes one row per item under GGST_ZEILE and then the total from ErmittleSummen under
 * dAufwendungen_E. Because Add is used, each pair of target collections can be filled only once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.EFBesAufwendungen;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.VorgangAllgemein;
using Torderel.DORVAFEN.Basis.Globals;

namespace Torderel.DORVAFEN.Srv.EFBesAufwendungen
{    
    /// <summary>
    /// Klasse für die Berechnungen im Belastungsvergleich
    /// </summary>
    public static class EFBesAufwendungenBerechnung
    {
        /// <summary>
        /// Belastetes Vermögen aufsummieren
        /// </summary>
        /// <param name="ggst">zugehörendes Vermögen</param>
        /// <param name="persZuwendBelastInput">Die InputDaten für den Belastungsvergleich</param>
        /// <param name="idPerson">Die Id der test. Person</param>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "idPerson")]
        public static void GetPersZuwendBelastInput(EFBesAufwendungenDaten ggst, PersZuwendBelastInput persZuwendBelastInput, int idPerson)
        {
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(persZuwendBelastInput, "persZuwendBelastInput");

            // Accumulates rather than assigns: a null running value starts at 0, and a null
            // Steuerwert adds 0. For example, a running total of 300 plus an item at 200 gives
            // 500, and calling twice for the same item counts it twice.
            persZuwendBelastInput.PBesondereAufwendungenSw = persZuwendBelastInput.PBesondereAufwendungenSw.GetValueOrDefault() + (ggst.Steuerwert ?? 0);
        }

        /// <summary>
        ///  Belastetes Vermögen aufsummieren
        /// </summary>
        /// <param name="ggst">zugehörendes Vermögen</param>
        /// <param name="erbStDetailInput">Die InputDaten für den Belastungsvergleich</param>
        public static void GetErbStDetailsInput(EFBesAufwendungenDaten ggst, IErbStDetailsEinzelerfassungInput erbStDetailInput)
        {
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(erbStDetailInput, "erbStDetailInput");

            // Same accumulation on the other input interface; for example, a null running value
            // and an item at 150 give 150.
            erbStDetailInput.PBesondereAufwendungenSw = erbStDetailInput.PBesondereAufwendungenSw.GetValueOrDefault() + (ggst.Steuerwert ?? 0);
        }
    }

    [Service(typeof(IEFBesAufwendungenBusinessObjects))]
    public sealed class EFBesAufwendungenBusinessObjects
       : WorkItem, IEFAuswertungInfoProvider, IEFBesAufwendungenBusinessObjects
    {
        /// <summary>
        /// Source of the header values exposed below; created with the object and never reassigned.
        /// </summary>
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();
        
        /// <summary>
        /// Readonly, so bound callers always see the same list instance; only its contents change.
        /// </summary>
        private readonly BindingList<EFBesAufwendungenDaten> gegenstaende;


        #region IEFBesAufwendungenBusinessObjects members

        public string DataPath { get; set; }

        public int IdMandantIntern { get; set; }

        public int IdPlanfall { get; set; }

        public int IdVermoegen { get; set; }

        public string PlanfallBezeichnung { get { return planfallInfo.PlanfallBezeichnung; } }
        public ArtPlanfall ArtPlanfall { get { return planfallInfo.ArtPlanfall; } }
        public string EigentuemerLangname { get { return planfallInfo.EigentuemerLangname; } }
        /// <summary>
        /// Always empty for this category.
        /// </summary>
        public string ErwerberLangname { get { return string.Empty; } }
        public DateTime Stichtag { get { return planfallInfo.Stichtag; } }

        public BindingList<EFBesAufwendungenDaten> Gegenstaende
        {
            get { return gegenstaende; }
        }

        public bool IsDirty { get; set; }

        public string VorlageFileName
        {
            get
            {
                return "VLBesAufwendungen.htm";
            }
        }

        public ArtGegenstand ArtGegenstand
        {
            get
            {
                return ArtGegenstand.BesAufwendungen;
            }
        }

        #endregion

        #region constructor

        public EFBesAufwendungenBusinessObjects()
        {
            gegenstaende = new BindingList<EFBesAufwendungenDaten>();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the item list exists before the
        /// context is stored.
        /// </summary>
        public EFBesAufwendungenBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
            : this()
        {
            InitContext(dataPath, idMandantIntern, idPlanfall);
        }

        #endregion

        #region IEFBesAufwendungenBusinessObjects implementation

        /// <summary>
        /// Stores only these three values; IdVermoegen is not touched.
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
            // One row per item in list order; an empty list still registers an empty GGST_ZEILE
            // list.
            foreach (EFBesAufwendungenDaten besAufwendungen in Gegenstaende)
            {
                var zeilenDaten = new Hashtable();
                BesAufwendungenDetailsToHash(besAufwendungen, zeilenDaten);
                gegenstaendeGesamt.Add(zeilenDaten);
            }
            tabellenZeilenInfos.Add("GGST_ZEILE", gegenstaendeGesamt);
            // The total is written after the rows are registered; if the general table already
            // holds dAufwendungen_E, Add throws at this point.
            SummenToHash(allgemeinesUndSummen);
        }
        #endregion

        #region public

        /// <summary>
        /// Fuellt die Details zu den Besonderen Aufwendungen für den Ausdruck in eine Hashtable, die dann die Ausgabeliste "GGST_ZEILE" hinzugefügt wird
        /// </summary>
        /// <param name="besAufwendungen">Besondere Aufwendungen</param>
        /// <param name="zeilenDaten">Addable Hashtable</param>
        private static void BesAufwendungenDetailsToHash(EFBesAufwendungenDaten besAufwendungen, Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(besAufwendungen, "besAufwendungen");
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            // Raw values are used, so a missing Steuerwert or Verkehrswert stays a null entry in
            // the row.
            zeilenDaten.Add("BEZEICH", besAufwendungen.Bezeichnung);
            zeilenDaten.Add("STWERT", besAufwendungen.Steuerwert);
            zeilenDaten.Add("VKWERT", besAufwendungen.Verkehrswert);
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

            // Only Steuerwert is totalled, with null counted as 0; Verkehrswert appears in the
            // rows but has no total. For example, 100, null and 250 give 350, and an empty list
            // gives 0.
            foreach (EFBesAufwendungenDaten besAufw in Gegenstaende)
            {
                gesamtSteuerwert += besAufw.Steuerwert ?? 0;
            }

            result.Add("dAufwendungen_E", gesamtSteuerwert);

            return result;
        }

        #endregion
    }
}
