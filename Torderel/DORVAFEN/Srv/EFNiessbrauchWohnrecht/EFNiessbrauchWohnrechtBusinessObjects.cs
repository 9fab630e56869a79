/*
 * Holds the usufruct and residence-right records of one plan case and prepares them for printing.
 * The records live in a binding list. FillAusgabeListen turns each record into a row table keyed
 * by column name and puts all rows under one key of the table dictionary. It then adds the tax and
 * market value totals from ErmittleSummen to the general table. InitContext only stores the data
 * path, client id and plan-case id. The plan-case texts and date are read from a PlanfallInfo
 * object held by the instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework;
using Torderel.Framework.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFNiessbrauchWohnrecht;

namespace Torderel.DORVAFEN.Srv.EFNiessbrauchWohnrecht
{
    [Service(typeof(IEFNiessbrauchWohnrechtBusinessObjects))]
    [SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate", Justification = "BOM requirement")]
    public sealed class EFNiessbrauchWohnrechtBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFNiessbrauchWohnrechtBusinessObjects
    {
        #region Private member

        /// <summary>
        /// Source of the plan-case name, kind, owner name and reference date exposed below. It is
        /// created empty together with the instance.
        /// </summary>
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

        #endregion Private member

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EFNiessbrauchWohnrechtBusinessObjects"/> class.
        /// </summary>
        public EFNiessbrauchWohnrechtBusinessObjects()
        {
            // The list is created here, and the three-argument constructor chains to this one, so
            // Gegenstaende is set on every instance.
            this.gegenstaende = new BindingList<EFNiessbrauchWohnrechtDaten>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EFNiessbrauchWohnrechtBusinessObjects"/> class.
        /// </summary>
        /// <param name="dataPath">Der Datenpfad</param>
        /// <param name="idMandantIntern">Interne Mandanten-Id</param>
        /// <param name="idPlanfall">Interne Planfall-Id</param>
        public EFNiessbrauchWohnrechtBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
            : this()
        {
            this.InitContext(dataPath, idMandantIntern, idPlanfall);
        }

        #endregion Constructors

        /// <summary>
        /// Only stores the three values and loads no data. It can be called again to switch
        /// context.
        /// </summary>
        public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
        {
            this.DataPath = currentDataPath;
            this.IdMandantIntern = idMandantIntern;
            this.IdPlanfall = idPlanfall;
        }

        #region Fields

        public string DataPath { get; set; }
        public int IdMandantIntern { get; set; }
        public int IdPlanfall { get; set; }
        public int IdVermoegen { get; set; }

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

        /// <summary>
        /// No acquirer name is kept for this kind of record, so an empty string is always returned.
        /// </summary>
        public string ErwerberLangname
        {
            get { return string.Empty; }
        }

        public DateTime Stichtag
        {
            get { return planfallInfo.Stichtag; }
        }

        /// <summary>Gibt die Niessbrauch und Wohnrecht-Art zurück</summary>
        /// <value>Die Niessbrauch und Wohnrecht-Art</value>
        public ArtGegenstand ArtGegenstand
        {
            get
            {
                return ArtGegenstand.SchenkNiessbrauch;
            }
        }

        /// <summary>
        /// Readonly, so callers add and remove records through Gegenstaende but cannot replace the
        /// list. As a BindingList it reports those changes to bound controls.
        /// </summary>
        private readonly BindingList<EFNiessbrauchWohnrechtDaten> gegenstaende;
        public BindingList<EFNiessbrauchWohnrechtDaten> Gegenstaende
        {
            get { return gegenstaende; }
        }

        #endregion Fields

        #region Properties

        public string VorlageFileName
        {
            get { return "VLLasten.htm"; }
        }

        #endregion Properties

        #region Operations

        /// <summary>Sammelt je Nießbrauch bzw. Wohnrecht eine Zeile mit dessen Daten sowie die Summen in BOM-Hashtables.</summary>
        /// <param name="allgemeinesUndSummen">Hashtable mit den Allgemeinen Angaben</param>
        /// <param name="tabellenZeilenInfos">Dictionary enthaelt die ArrayList mit den Zeilen und deren Sorterinformation von allen Tabellen.</param>
        public void FillAusgabeListen(
            Hashtable allgemeinesUndSummen,
            Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
            Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");

            // All rows go into this one list, one Hashtable per record in list order. An empty
            // record list still yields an empty row list under the key.
            ArrayList zeile = new ArrayList();

            foreach (EFNiessbrauchWohnrechtDaten niessbrauchWohnrecht in Gegenstaende)
            {
                // ein Hashtable enthält die Angaben für die einzelnen Spalten der Liste
                Hashtable zeilenDaten = new Hashtable();

                NiessbrauchWohnrechtDetailsToHash(niessbrauchWohnrecht, zeilenDaten);

                // alle Spalten einer Zeile in die Detailsliste aufnehmen
                zeile.Add(zeilenDaten);
            }

            // Dictionary.Add throws ArgumentException when GGST_ZEILE is already present, so each
            // call needs a dictionary without this key. The totals are added only after the rows.
            tabellenZeilenInfos.Add("GGST_ZEILE", zeile);

            SummenToHash(allgemeinesUndSummen);
        }

        /// <summary>In ein BOM Hashtable werden die Angaben zu einem Nießbrauch und einem Wohnrecht aufgenommen.</summary>
        /// <param name="niessbrauchWohnrecht">die in die Hashtable aufzunehmenden Daten</param>
        /// <param name="zeilenDaten">Die resultierende Hashtable</param>
        private static void NiessbrauchWohnrechtDetailsToHash(EFNiessbrauchWohnrechtDaten niessbrauchWohnrecht, Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(niessbrauchWohnrecht, "niessbrauchWohnrecht");
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            // A null value is stored as a null entry. Each row gets a new table, so the five keys
            // cannot clash.
            zeilenDaten.Add("BEZEICH", niessbrauchWohnrecht.Bezeichnung);
            zeilenDaten.Add("VKWERT", niessbrauchWohnrecht.Verkehrswert);
            zeilenDaten.Add("STWERT", niessbrauchWohnrecht.Steuerwert);
            zeilenDaten.Add("BERECHT", niessbrauchWohnrecht.Berechtigter);
            zeilenDaten.Add("BERECHT2", niessbrauchWohnrecht.ZweiterBerechtigter);
        }

        /// <summary>
        /// Hashtable.Add throws when a key is already present, so the general table must not yet
        /// hold S_STNIESSBRAUCH_GESAMT or S_VKNIESSBRAUCH_GESAMT.
        /// </summary>
        private void SummenToHash(Hashtable allgemeineAngaben)
        {
            foreach (DictionaryEntry keyValuePair in ErmittleSummen())
            {
                allgemeineAngaben.Add(keyValuePair.Key, keyValuePair.Value);
            }
        }

        /// <summary>Summen ermitteln.</summary>
        /// <returns>die berechneten Summen</returns>
        public Hashtable ErmittleSummen()
        {
            Hashtable ergebnis = new Hashtable();

            // Null values count as 0, and an empty list gives two zero totals. Example: Steuerwert
            // 100,000 and null with Verkehrswert 150,000 and 90,000 give 100,000 and 240,000.
            decimal stNiessbrauch = 0;
            decimal vkNiessbrauch = 0;

            foreach (EFNiessbrauchWohnrechtDaten niessbrauchWohnrecht in Gegenstaende)
            {
                stNiessbrauch += niessbrauchWohnrecht.Steuerwert ?? 0;
                vkNiessbrauch += niessbrauchWohnrecht.Verkehrswert ?? 0;
            }

            ergebnis.Add("S_STNIESSBRAUCH_GESAMT", stNiessbrauch);
            ergebnis.Add("S_VKNIESSBRAUCH_GESAMT", vkNiessbrauch);

            return ergebnis;
        }

        #endregion Operations
    }
}
