/*
 * Holds the recorded obligations from recurring payments for one plan case and turns them into
 * data for the HTML report template. FillAusgabeListen builds one row hashtable per object under
 * the table key GGST_ZEILE and then merges the totals from ErmittleSummen into the general
 * hashtable, so rows and totals always come from the same Gegenstaende list. InitContext only
 * stores the data path and ids, and the plan-case descriptors are read through from a private
 * PlanfallInfo instance.
 */
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen;
using Torderel.DORVAFEN.EFVerpflAusWiederkLeistungen;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Torderel.DORVAFEN.Srv.EFVerpflAusWiederkLeistungen
{
    /// <summary>
    /// Registered as the service for IEFVerpflAusWiederkLeistungenBusinessObjects; as an
    /// IEFAuswertungInfoProvider it supplies template name, rows and totals for the report.
    /// </summary>
    [Service(typeof(IEFVerpflAusWiederkLeistungenBusinessObjects))]
    public sealed class EFVerpflAusWiederkLeistungenBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFVerpflAusWiederkLeistungenBusinessObjects
    {
        /// <summary>
        /// Bindable list of recorded objects, created once in the parameterless constructor; only
        /// its contents change, and every report and sum method iterates it.
        /// </summary>
        private readonly BindingList<EFVerpflAusWiederkLeistungenDaten> gegenstaende;

        //========================Business-Objekte=======================

        public string DataPath { get; set; }

        public int IdMandantIntern { get; set; }

        public int IdPlanfall { get; set; }

        public int IdVermoegen { get; set; }

        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

        public string PlanfallBezeichnung { get { return planfallInfo.PlanfallBezeichnung; } }

        public ArtPlanfall ArtPlanfall { get { return planfallInfo.ArtPlanfall; } }

        public string EigentuemerLangname { get { return planfallInfo.EigentuemerLangname; } }

        /// <summary>
        /// The acquirer name is always empty for this kind of object.
        /// </summary>
        public string ErwerberLangname { get { return string.Empty; } }

        public System.DateTime Stichtag { get { return planfallInfo.Stichtag; } }

        public BindingList<EFVerpflAusWiederkLeistungenDaten> Gegenstaende { get { return gegenstaende; } }

        public bool IsDirty { get; set; }

        //========================Initialisierung=======================

        public EFVerpflAusWiederkLeistungenBusinessObjects()
        {
            this.gegenstaende = new BindingList<EFVerpflAusWiederkLeistungenDaten>();
        }

        /// <summary>
        /// Chains to the parameterless constructor first so the list exists before the context is
        /// stored.
        /// </summary>
        public EFVerpflAusWiederkLeistungenBusinessObjects
            (
            string dataPath,
            int idMandantIntern,
            int idPlanfall
            )
            : this()
        {
            InitContext(dataPath, idMandantIntern, idPlanfall);
        }

        public void InitContext
            (
            string currentDataPath,
            int idMandantIntern,
            int idPlanfall
            )
        {
            DataPath = currentDataPath;
            IdMandantIntern = idMandantIntern;
            IdPlanfall = idPlanfall;
        }

        //========================IEFAuswertung Impl =======================

        public string VorlageFileName { get { return "VLSchVerpfWieNuLei.htm"; } }

        /// <summary>
        /// Both the table key and the total keys are added with Add, which throws on an existing
        /// key, so the same output collections cannot be filled twice.
        /// </summary>
        public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            Guard.ArgumentNotNull(allgemeinesUndSummen, nameof(allgemeinesUndSummen));
            Guard.ArgumentNotNull(tabellenZeilenInfos, nameof(tabellenZeilenInfos));

            ArrayList tmpArray = new ArrayList();
            foreach (EFVerpflAusWiederkLeistungenDaten verpflAusWiederkLeistungen in this.Gegenstaende)
            {
                Hashtable zeilenDaten = new Hashtable();
                // Raw nullable values go into the row, so nulls stay null and are not turned into
                // zero.
                VerpflAusWiederkLeistungenDetailsToHash(verpflAusWiederkLeistungen, zeilenDaten);
                tmpArray.Add(zeilenDaten);
            }
            tabellenZeilenInfos.Add("GGST_ZEILE", tmpArray);
            SummenToHash(allgemeinesUndSummen);
        }

        private static void VerpflAusWiederkLeistungenDetailsToHash(EFVerpflAusWiederkLeistungenDaten verpflAusWiederkLeistungen, Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(verpflAusWiederkLeistungen, nameof(verpflAusWiederkLeistungen));
            Guard.ArgumentNotNull(zeilenDaten, nameof(zeilenDaten));

            zeilenDaten.Add("BEZEICH", verpflAusWiederkLeistungen.Bezeichnung);
            zeilenDaten.Add("STWERT", verpflAusWiederkLeistungen.Steuerwert);
            zeilenDaten.Add("JRWERT", verpflAusWiederkLeistungen.Jahreswert);
            zeilenDaten.Add("VKWERT", verpflAusWiederkLeistungen.Verkehrswert);
            zeilenDaten.Add("BERECHT", verpflAusWiederkLeistungen.Berechtigter1);
            zeilenDaten.Add("BERECHT2", verpflAusWiederkLeistungen.Berechtigter2);
        }

        private void SummenToHash(Hashtable allgemeineAngaben)
        {
            foreach (System.Collections.DictionaryEntry eintrag in ErmittleSummen())
                allgemeineAngaben.Add(eintrag.Key, eintrag.Value);
        }

        /// <summary>
        /// Sums tax and market value over all objects, treating a missing value as zero; an empty
        /// list gives 0 for both. Example: tax values 1000 and null give dVerpflichtungSW_E 1000.
        /// </summary>
        public Hashtable ErmittleSummen()
        {
            Hashtable summenDaten = new Hashtable();

            decimal dVerpflichtungSW_E = 0;
            decimal dVerpflichtungVW_E = 0;
            foreach (EFVerpflAusWiederkLeistungenDaten gegenstand in Gegenstaende)
            {
                dVerpflichtungSW_E += gegenstand.Steuerwert ?? 0;
                dVerpflichtungVW_E += gegenstand.Verkehrswert ?? 0;
            }

            summenDaten.Add("dVerpflichtungSW_E", dVerpflichtungSW_E);
            summenDaten.Add("dVerpflichtungVW_E", dVerpflichtungVW_E);
            return summenDaten;
        }

        public ArtGegenstand ArtGegenstand
        {
            get
            {
                return ArtGegenstand.SchenkVerpflichtungenWiederkehrend;
            }
        }
    }
}
