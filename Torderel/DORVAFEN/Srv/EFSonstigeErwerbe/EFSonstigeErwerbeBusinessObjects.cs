/*
 * Holds the other acquisitions of one plan case for gift tax and prepares report data for the HTML
 * template. FillAusgabeListen writes one row per object under GGST_ZEILE, with favour type,
 * capital tax and market values and annual value. It then adds the totals from ErmittleSummen to
 * the general hashtable. The totals split capital values by favour type the same way
 * EFSonstigeErwerbeBerechnung.GetSchenkStInput does, but they include every object, including
 * those its administrative-asset check skips.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFSonstigeErwerbe;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Torderel.DORVAFEN.Srv.EFSonstigeErwerbe
{
    /// <summary>
    /// Registered as the service for IEFSonstigeErwerbeBusinessObjects; the acquirer name is always
    /// empty and the plan-case descriptors are read through from a private PlanfallInfo.
    /// </summary>
    [Service(typeof(IEFSonstigeErwerbeBusinessObjects))]
    public sealed class EFSonstigeErwerbeBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFSonstigeErwerbeBusinessObjects
    {
        private readonly BindingList<EFSonstigeErwerbeDaten> gegenstaende;

        //========================Business-Objekte=======================
        public string DataPath { get; set; }

        public int IdMandantIntern { get; set; }

        public int IdPlanfall { get; set; }

        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

        public string PlanfallBezeichnung { get { return planfallInfo.PlanfallBezeichnung; } }

        public ArtPlanfall ArtPlanfall { get { return planfallInfo.ArtPlanfall; } }

        public string EigentuemerLangname { get { return planfallInfo.EigentuemerLangname; } }

        public string ErwerberLangname { get { return string.Empty; } }

        public System.DateTime Stichtag { get { return planfallInfo.Stichtag; } }

        public ArtGegenstand ArtGegenstand { get { return ArtGegenstand.SchenkSonstigerErwerb; } }

        public BindingList<EFSonstigeErwerbeDaten> Gegenstaende { get { return this.gegenstaende; } }

        //========================Ausgabedaten========================

        public string VorlageFileName { get { return "VLSchSonstErwerb.htm"; } }

        //==========================Zustesllung===========================
        public bool IsDirty { get; set; }

        //========================Initialisierung=======================
        public EFSonstigeErwerbeBusinessObjects()
        {
            this.gegenstaende = new BindingList<EFSonstigeErwerbeDaten>();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the list exists before InitContext stores
        /// path and ids.
        /// </summary>
        public EFSonstigeErwerbeBusinessObjects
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

        /// <summary>
        /// Table and totals are added with Add, which throws on an existing key, so the same output
        /// collections can be filled only once.
        /// </summary>
        public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            Guard.ArgumentNotNull(allgemeinesUndSummen, nameof(allgemeinesUndSummen));
            Guard.ArgumentNotNull(tabellenZeilenInfos, nameof(tabellenZeilenInfos));

            ArrayList tmpArray = new ArrayList();
            foreach (EFSonstigeErwerbeDaten sonstigeErwerbe in Gegenstaende)
            {
                Hashtable zeilenDaten = new Hashtable();
                SonstigeErwerbeDetailsToHash(sonstigeErwerbe, zeilenDaten);
                tmpArray.Add(zeilenDaten);
            }
            tabellenZeilenInfos.Add("GGST_ZEILE", tmpArray);
            SummenToHash(allgemeinesUndSummen);
        }

        private static void SonstigeErwerbeDetailsToHash(EFSonstigeErwerbeDaten sonstigeErwerbe, Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(sonstigeErwerbe, nameof(sonstigeErwerbe));
            Guard.ArgumentNotNull(zeilenDaten, nameof(zeilenDaten));

            zeilenDaten.Add("BEZEICH", sonstigeErwerbe.Bezeichnung);
            // The enum value itself is stored, not a display text.
            zeilenDaten.Add("BEGUENSTIGUNG", sonstigeErwerbe.ArtDerBeguenstigung);

            // Columns STWERT, VKWERT and JRWERT take the capital and annual values nullable and
            // unconverted, so missing values stay null.
            zeilenDaten.Add("STWERT", sonstigeErwerbe.KapitalwertSw);
            zeilenDaten.Add("VKWERT", sonstigeErwerbe.KapitalwertVw);
            zeilenDaten.Add("JRWERT", sonstigeErwerbe.JahreswertSw);
        }

        private void SummenToHash(Hashtable allgemeineAngaben)
        {
            foreach (System.Collections.DictionaryEntry eintrag in ErmittleSummen())
                allgemeineAngaben.Add(eintrag.Key, eintrag.Value);
        }

        /// <summary>
        /// Walks the list once, counting missing values as zero, and splits capital values into
        /// favoured and non-favoured totals while also summing everything into the
        /// individual-recording totals.
        /// </summary>
        public Hashtable ErmittleSummen()
        {
            Hashtable summenDaten = new Hashtable();

            decimal dSchSonstErwerbVWBeg_E = 0;
            decimal dSchSonstErwerb3VWNiBeg_E = 0;
            decimal dSonstigerErwerbAusEinzelerfassungVW_E = 0;
            decimal dSonstigerErwerbAusEinzelerfassungSW_E = 0;
            decimal dSchSonstErwerbSWBeg_E = 0;
            decimal dSchSonstErwerb3SWNiBeg_E = 0;
            foreach (EFSonstigeErwerbeDaten gegenstand in Gegenstaende)
            {
                // Only fully or partly favoured acquisitions count as favoured; any other favour
                // type goes to the non-favoured sums. Example: A favoured with Sw 100 and Vw 120,
                // and B not favoured with Sw 50 and Vw 60, give favoured 100/120, non-favoured
                // 50/60 and individual totals 150/180.
                if (gegenstand.ArtDerBeguenstigung == ArtBeguenstigung.AnteilserwerbKapG || gegenstand.ArtDerBeguenstigung == ArtBeguenstigung.AnteilserwerbPersG)
                {
                    dSchSonstErwerbVWBeg_E += gegenstand.KapitalwertVw ?? 0;
                    dSchSonstErwerbSWBeg_E += gegenstand.KapitalwertSw ?? 0;
                }
                else
                {
                    dSchSonstErwerb3VWNiBeg_E += gegenstand.KapitalwertVw ?? 0;
                    dSchSonstErwerb3SWNiBeg_E += gegenstand.KapitalwertSw ?? 0;
                }

                // Every object counts here whatever its favour, so each individual total equals
                // the favoured plus the non-favoured total of the same value kind.
                dSonstigerErwerbAusEinzelerfassungVW_E += gegenstand.KapitalwertVw ?? 0;
                dSonstigerErwerbAusEinzelerfassungSW_E += gegenstand.KapitalwertSw ?? 0;
            }

            summenDaten.Add("dSchSonstErwerbVWBeg_E", dSchSonstErwerbVWBeg_E);
            summenDaten.Add("dSchSonstErwerb3VWNiBeg_E", dSchSonstErwerb3VWNiBeg_E);
            summenDaten.Add("dSonstigerErwerbAusEinzelerfassungVW_E", dSonstigerErwerbAusEinzelerfassungVW_E);
            summenDaten.Add("dSonstigerErwerbAusEinzelerfassungSW_E", dSonstigerErwerbAusEinzelerfassungSW_E);
            summenDaten.Add("dSchSonstErwerbSWBeg_E", dSchSonstErwerbSWBeg_E);
            // Unlike its siblings, the non-favoured tax total is published under a key with the
            // KEY_S_ prefix, so templates must reference it by exactly this name.
            summenDaten.Add("KEY_S_dSchSonstErwerb3SWNiBeg_E", dSchSonstErwerb3SWNiBeg_E);
            return summenDaten;
        }
    }
}
