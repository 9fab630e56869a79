/*
 * Holds the list of repeated acquisitions of the same asset and turns it into the data a report
 * template needs. That data is one hashtable per acquisition under the key GGST_ZEILE, plus totals
 * of the amount columns merged into the general hashtable. The caller fills Gegenstaende and sets
 * the data path, client and plan ids through InitContext or the three-argument constructor.
 * FillAusgabeListen then builds the rows and adds the sums from ErmittleSummen. Plan header values
 * are read from a PlanfallInfo held by the instance.
 */
using System;
using System.Collections;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFMehrfacheErwerbe;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Srv.EFMehrfacheErwerbe;
using IEFMehrfacheErwerbeBusinessObjects = Torderel.DORVAFEN.Srv.EFMehrfacheErwerbe.IEFMehrfacheErwerbeBusinessObjects;

namespace Torderel.DORVAFEN.Srv.Business.EFMehrfacheErwerbe
{
    [Service(typeof(Srv.EFMehrfacheErwerbe.IEFMehrfacheErwerbeBusinessObjects))]
    public sealed class EFMehrfacheErwerbeBusinessObjects : WorkItem, IEFAuswertungInfoProvider, Srv.EFMehrfacheErwerbe.IEFMehrfacheErwerbeBusinessObjects
    {
        /// <summary>
        /// This object feeds the plan header properties below; it is readonly, so the instance
        /// never swaps it for another.
        /// </summary>
        readonly PlanfallInfo planfallInfo = new PlanfallInfo();

        #region Konstruktor

        /// <summary>
        /// The list is created here, and the three-argument constructor chains to this one, so
        /// Gegenstaende is never null.
        /// </summary>
        public EFMehrfacheErwerbeBusinessObjects()
        {
            gegenstaende = new BindingList<EFMehrfacheErwerbeDaten>();
        }

        public EFMehrfacheErwerbeBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
            : this()
        {
            InitContext(dataPath, idMandantIntern, idPlanfall);
        }

        #endregion

        #region Code von IEFMehrfacheErwerbeContainer
        /// <summary>
        /// Sets only the three context values; IdVermoegen stays as it was.
        /// </summary>
        public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
        {
            this.DataPath = currentDataPath;
            this.IdMandantIntern = idMandantIntern;
            this.IdPlanfall = idPlanfall;
        }

        public string DataPath { get; set; }

        public int IdMandantIntern { get; set; }

        public int IdPlanfall { get; set; }

        public int IdVermoegen { get; set; }

        public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
            Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");

            ArrayList gegenstandListe = new ArrayList();

            // Rows follow the list order. An empty list still adds GGST_ZEILE with an empty
            // ArrayList and sums of zero.
            foreach (EFMehrfacheErwerbeDaten mehrfacheErwerbe in this.Gegenstaende)
            {
                Hashtable zeilenDaten = new Hashtable();
                MehrfacheErwerbeDetailsToHash(mehrfacheErwerbe, zeilenDaten);
                gegenstandListe.Add(zeilenDaten);
            }

            // Dictionary.Add throws if GGST_ZEILE is already present, so each call needs a
            // dictionary that does not yet hold that key.
            tabellenZeilenInfos.Add("GGST_ZEILE", gegenstandListe);

            SummenToHash(allgemeinesUndSummen);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        void MehrfacheErwerbeDetailsToHash(EFMehrfacheErwerbeDaten mehrfacheErwerbe, Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(mehrfacheErwerbe, "mehrfacheErwerbe");
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            // Values go in unchanged, so a null amount stays null in its row, while ErmittleSummen
            // counts it as zero.
            zeilenDaten.Add("BEZEICH", mehrfacheErwerbe.Bezeichnung);
            zeilenDaten.Add("dVermAktuell_E", mehrfacheErwerbe.Steuerwert);
            zeilenDaten.Add("dSchuldenAktuell_E", mehrfacheErwerbe.SchuldenAktuell);
            zeilenDaten.Add("dVermErsterwerb_E", mehrfacheErwerbe.VermErsterwerb);
            zeilenDaten.Add("dSchuldenErsterwerb_E", mehrfacheErwerbe.SchuldenErsterwerb);
            zeilenDaten.Add("dSteuerErsterwerb_E", mehrfacheErwerbe.SteuerErsterwerb);
            zeilenDaten.Add("sDatumErsterwerb_E", mehrfacheErwerbe.DatumErsterwerb);
            zeilenDaten.Add("sZeitabstand", mehrfacheErwerbe.AnzahlJahre);
        }
        void SummenToHash(Hashtable allgemeineAngaben)
        {
            // Hashtable.Add below throws if a sum key already exists, so filling the same
            // hashtable twice fails on the first total.
            Hashtable summen = ErmittleSummen();

            foreach (DictionaryEntry summeEintrag in summen)
            {
                allgemeineAngaben.Add(summeEintrag.Key, summeEintrag.Value);
            }

        }

        public string PlanfallBezeichnung
        {
            get { return planfallInfo.PlanfallBezeichnung; }
        }

        public ArtPlanfall ArtPlanfall
        {
            get { return planfallInfo.ArtPlanfall; }
        }

        public string EigentuemerLangname
        {
            get { return planfallInfo.EigentuemerLangname; }
        }

        public string ErwerberLangname
        {
            get { return string.Empty; }
        }

        public DateTime Stichtag
        {
            get { return planfallInfo.Stichtag; }
        }

        public ArtGegenstand ArtGegenstand
        {
            get { return ArtGegenstand.MehrfacheErwerbe; }
        }

        /// <summary>
        /// The reference is readonly; callers change the contents through Gegenstaende, and both
        /// FillAusgabeListen and ErmittleSummen read the list at call time.
        /// </summary>
        readonly BindingList<EFMehrfacheErwerbeDaten> gegenstaende;
        public BindingList<EFMehrfacheErwerbeDaten> Gegenstaende
        {
            get { return gegenstaende; }
        }

        public string VorlageFileName
        {
            get { return "VLMehrfacheErwerbe.htm"; }
        }

        public bool IsDirty { get; set; }
        #endregion

        /// <summary>
        /// Sums the five amount columns over all entries, counting missing values as zero, and
        /// returns them in a new hashtable on each call. For example, Steuerwert 1000 and a null
        /// Steuerwert give dSummVermAktuell 1000. The row key dVermAktuell_E and the sum key
        /// dSummVermAktuell both come from Steuerwert.
        /// </summary>
        public Hashtable ErmittleSummen()
        {
            Hashtable retval = new Hashtable();

            decimal dSummVermAktuell = 0.0M;
            decimal dSummSchuldenAktuell = 0.0M;
            decimal dSummVermErsterwerb = 0.0M;
            decimal dSummSchuldenErsterwerb = 0.0M;
            decimal dSummSteuerErsterwerb = 0.0M;

            foreach (EFMehrfacheErwerbeDaten efmehrfacheerwerbeDaten in gegenstaende)
            {
                dSummVermAktuell += efmehrfacheerwerbeDaten.Steuerwert.GetValueOrDefault();
                dSummSchuldenAktuell += efmehrfacheerwerbeDaten.SchuldenAktuell.GetValueOrDefault();
                dSummVermErsterwerb += efmehrfacheerwerbeDaten.VermErsterwerb.GetValueOrDefault();
                dSummSchuldenErsterwerb += efmehrfacheerwerbeDaten.SchuldenErsterwerb.GetValueOrDefault();
                dSummSteuerErsterwerb += efmehrfacheerwerbeDaten.SteuerErsterwerb.GetValueOrDefault();
            }

            retval.Add("dSummVermAktuell", dSummVermAktuell);
            retval.Add("dSummSchuldenAktuell", dSummSchuldenAktuell);
            retval.Add("dSummVermErsterwerb", dSummVermErsterwerb);
            retval.Add("dSummSchuldenErsterwerb", dSummSchuldenErsterwerb);
            retval.Add("dSummSteuerErsterwerb", dSummSteuerErsterwerb);

            return retval;
        }
    }
}
