/*
 * Turns the encumbrances of a case into report data: one row per item with description, entitled
 * person and values, plus totals of the capital values. FillAusgabeListen builds the rows through
 * LastenDetailsToHash and then copies the totals from ErmittleSummen into the summary table.
 * ErmittleSummen is public and can also be called on its own. Case data comes from planfallInfo,
 * and the context IDs are set through the constructor or InitContext.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Data.EFLasten;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.Srv.EFLasten
{
    /// <summary>
    /// Diese Klasse ist der Workspace für Einfache Fälle: Lasten
    /// </summary>
    [Service(typeof(IEFLastenBusinessObjects))]
    public sealed class EFLastenBusinessObjects : Torderel.Framework.WorkItemModel.WorkItem,
        IEFAuswertungInfoProvider, IEFLastenBusinessObjects
    {
        #region members

        /// <summary>
        /// Backing object for the read-only case properties; it is created with the instance and,
        /// being readonly, is never replaced.
        /// </summary>
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

        /// <summary>
        /// Items of the case; the list object is fixed at construction, so callers change its
        /// contents through Gegenstaende.
        /// </summary>
        private readonly BindingList<EFLastenDaten> gegenstaende;

        #endregion

        #region public interface defined in IWorkspaceBusinessObjects

        /// <summary>
        /// Mandantendatenbank
        /// </summary>
        public string DataPath { get; set; }

        /// <summary>
        /// interne ID des Mandanten
        /// </summary>
        public int IdMandantIntern { get; set; }

        /// <summary>
        /// ID des Planfalles
        /// </summary>
        public int IdPlanfall { get; set; }

        /// <summary>
        /// Bezeichnung des Planfalles
        /// </summary>
        public string PlanfallBezeichnung
        {
            get { return planfallInfo.PlanfallBezeichnung; }
        }

        /// <summary>
        /// Art des Planfalles
        /// </summary>
        public ArtPlanfall ArtPlanfall
        {
            get { return planfallInfo.ArtPlanfall; }
        }

        /// <summary>
        /// Name des Vertraglichen Erben
        /// </summary>
        public string EigentuemerLangname
        {
            get { return planfallInfo.EigentuemerLangname; }
        }

        /// <summary>
        /// leer, da hier mehrere Erwerber enthalten sind, am Gegenstand ist der Name des Erwerber angegeben
        /// </summary>
        public string ErwerberLangname
        {
            get { return String.Empty; }
        }

        /// <summary>
        /// Stichtag des Plans
        /// </summary>
        public DateTime Stichtag
        {
            get { return planfallInfo.Stichtag; }
        }

        /// <summary>
        /// Art Gegenstand: Lasten
        /// </summary>
        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand => Torderel.DORVAFEN.Basis.Globals.ArtGegenstand.Lasten;

        public BindingList<EFLastenDaten> Gegenstaende
        {
            get { return gegenstaende; }
        }

        public string VorlageFileName => "VLLasten.htm";

        #endregion

        #region construction & destruction

        /// <summary>
        /// Creates only the empty item list; DataPath stays null and the IDs stay zero until
        /// InitContext runs.
        /// </summary>
        public EFLastenBusinessObjects()
        {
            gegenstaende = new BindingList<EFLastenDaten>();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the list exists before the context is stored.
        /// </summary>
        public EFLastenBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
            : this()
        {
            InitContext(dataPath, idMandantIntern, idPlanfall);
        }

        public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
        {
            DataPath = currentDataPath;
            IdMandantIntern = idMandantIntern;
            IdPlanfall = idPlanfall;
        }

        #endregion

        /// <summary>
        /// Builds one row per item under GGST_ZEILE, which is added even when there are no items,
        /// then adds the totals. Because Add throws on an existing key, the containers must not
        /// already hold GGST_ZEILE or the total keys, so a second call with the same containers
        /// fails.
        /// </summary>
        public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            Guard.ArgumentNotNull(allgemeinesUndSummen, nameof(allgemeinesUndSummen));
            Guard.ArgumentNotNull(tabellenZeilenInfos, nameof(tabellenZeilenInfos));

            ArrayList alleGgstHashs = new ArrayList();
            foreach (EFLastenDaten sonstAktivposten in Gegenstaende)
            {
                Hashtable zeilenDetails = new Hashtable();
                LastenDetailsToHash(sonstAktivposten, zeilenDetails);
                alleGgstHashs.Add(zeilenDetails);
            }
            tabellenZeilenInfos.Add("GGST_ZEILE", alleGgstHashs);
            SummenToHash(allgemeinesUndSummen);
        }

        /// <summary>
        /// Copies the item fields into the row as they are; nullable values are not replaced by
        /// zero, so an empty value reaches the row as null. The annual value JRWERT is shown per
        /// row but is not part of the totals.
        /// </summary>
        private static void LastenDetailsToHash(EFLastenDaten lasten, Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(lasten, nameof(lasten));
            Guard.ArgumentNotNull(zeilenDaten, nameof(zeilenDaten));

            zeilenDaten.Add("BEZEICH", lasten.Bezeichnung);
            zeilenDaten.Add("WBESCHREIB", lasten.Beschreibung);
            zeilenDaten.Add("BERECHT", lasten.Berechtigter);
            zeilenDaten.Add("STWERT", lasten.KapitalwertSw);
            zeilenDaten.Add("VKWERT", lasten.KapitalwertVw);
            zeilenDaten.Add("JRWERT", lasten.JahreswertSw);
        }

        /// <summary>
        /// Add throws if a total key already exists in allgemeineAngaben.
        /// </summary>
        private void SummenToHash(Hashtable allgemeineAngaben)
        {
            foreach (DictionaryEntry kvp in ErmittleSummen())
            {
                allgemeineAngaben.Add(kvp.Key, kvp.Value);
            }
        }

        /// <summary>
        /// Returns a new table on each call with the sums of tax and market capital values over all
        /// items, null counting as zero; with no items both totals are 0. For example, tax values
        /// of 10,000 and null with market values of 12,000 and 3,000 give 10,000 and 15,000.
        /// </summary>
        public Hashtable ErmittleSummen()
        {
            Hashtable ergebnisHash = new Hashtable();
            decimal kapitalwertSw = 0;
            decimal kapitalwertVw = 0;

            foreach (EFLastenDaten lasten in Gegenstaende)
            {
                kapitalwertSw += lasten.KapitalwertSw.GetValueOrDefault();
                kapitalwertVw += lasten.KapitalwertVw.GetValueOrDefault();
            }
            ergebnisHash.Add("LastenOhneVzgdSatSw", kapitalwertSw);
            ergebnisHash.Add("LastenOhneVzgdSatVw", kapitalwertVw);
            return ergebnisHash;
        }
    }
}
