/*
 * Holds the other acquisitions recorded for inheritance tax in one plan case and prepares them for
 * the HTML report template. FillAusgabeListen writes one row per object, with only description and
 * tax value, under GGST_ZEILE. It then copies the totals from ErmittleSummen into the general
 * hashtable. InitContext only stores path and ids, and the plan-case descriptors come from a
 * private PlanfallInfo.
 */
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFSonstigeErwerbeErbSt;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.WorkItemModel;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Torderel.DORVAFEN.Srv.EFSonstigeErwerbeErbSt
{
    /// <summary>
    /// Supplies template name, rows and totals to the report through IEFAuswertungInfoProvider; the
    /// acquirer name is always empty.
    /// </summary>
    public sealed class EFSonstigeErwerbeErbStBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFSonstigeErwerbeErbStBusinessObjects
    {
        /// <summary>
        /// Created in the parameterless constructor, which the context constructor chains to, so it
        /// is never null when iterated.
        /// </summary>
        private readonly BindingList<EFSonstigeErwerbeErbStDaten> gegenstaende;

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

        public ArtGegenstand ArtGegenstand { get { return ArtGegenstand.ErbSonstigerErwerb; } }

        public BindingList<EFSonstigeErwerbeErbStDaten> Gegenstaende { get { return this.gegenstaende; } }

        public string VorlageFileName { get { return "VLSonstigeErwerbeErbSt.htm"; } }

        public bool IsDirty { get; set; }

        //========================Initialisierung=======================
        public EFSonstigeErwerbeErbStBusinessObjects()
        {
            this.gegenstaende = new BindingList<EFSonstigeErwerbeErbStDaten>();
        }

        public EFSonstigeErwerbeErbStBusinessObjects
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
        /// Both output collections are filled with Add, which throws when a key is already present,
        /// so a second call on the same collections fails.
        /// </summary>
        public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            Guard.ArgumentNotNull(allgemeinesUndSummen, nameof(allgemeinesUndSummen));
            Guard.ArgumentNotNull(tabellenZeilenInfos, nameof(tabellenZeilenInfos));

            ArrayList tmpArray = new ArrayList();
            foreach (EFSonstigeErwerbeErbStDaten sonstigeErwerbeErbSt in Gegenstaende)
            {
                Hashtable zeilenDaten = new Hashtable();
                SonstigeErwerbeErbStDetailsToHash(sonstigeErwerbeErbSt, zeilenDaten);
                tmpArray.Add(zeilenDaten);
            }
            tabellenZeilenInfos.Add("GGST_ZEILE", tmpArray);
            SummenToHash(allgemeinesUndSummen);
        }

        private static void SonstigeErwerbeErbStDetailsToHash(EFSonstigeErwerbeErbStDaten sonstigeErwerbeErbSt, Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(sonstigeErwerbeErbSt, nameof(sonstigeErwerbeErbSt));
            Guard.ArgumentNotNull(zeilenDaten, nameof(zeilenDaten));

            zeilenDaten.Add("BEZEICH", sonstigeErwerbeErbSt.Bezeichnung);
            // The nullable tax value goes in as is, so a missing value stays null in the row.
            zeilenDaten.Add("STWERT", sonstigeErwerbeErbSt.Steuerwert);
        }

        /// <summary>
        /// Hashtable.Add throws if the general hashtable already holds one of the total keys.
        /// </summary>
        private void SummenToHash(Hashtable allgemeineAngaben)
        {
            foreach (System.Collections.DictionaryEntry eintrag in ErmittleSummen())
                allgemeineAngaben.Add(eintrag.Key, eintrag.Value);
        }

        /// <summary>
        /// Only the tax value is summed, with missing values as zero, and the same total is
        /// published under two keys. Example: tax values 4000, null and 1500 give 5500 for both
        /// dSchSonstErwerbVWBeg_E and dSonstErwerb_E; an empty list gives 0.
        /// </summary>
        public Hashtable ErmittleSummen()
        {
            Hashtable summenDaten = new Hashtable();

            decimal dSchSonstErwerbVWBeg_E = 0;            
            foreach (EFSonstigeErwerbeErbStDaten gegenstand in Gegenstaende)
            {
                dSchSonstErwerbVWBeg_E += gegenstand.Steuerwert ?? 0;
            }

            summenDaten.Add("dSchSonstErwerbVWBeg_E", dSchSonstErwerbVWBeg_E);
            summenDaten.Add("dSonstErwerb_E", dSchSonstErwerbVWBeg_E);
            return summenDaten;
        }
    }
}
