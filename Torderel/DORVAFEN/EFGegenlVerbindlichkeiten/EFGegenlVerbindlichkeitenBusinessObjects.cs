/*
 * Holds the consideration liabilities of one plan case in a bindable list and turns them into data
 * for an HTML report template. InitContext stores the data path and the client and plan case ids,
 * and the plan-case properties read from an internal PlanfallInfo. FillAusgabeListen builds one
 * Hashtable per item under the table key GGST_ZEILE and adds the tax-value total from
 * ErmittleSummen to the shared general Hashtable. The list must therefore be filled before the
 * report data is prepared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Interface.Services;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;


namespace Torderel.DORVAFEN.EFGegenlVerbindlichkeiten
{
    [Service(typeof(IEFGegenlVerbindlichkeitenBusinessObjects))]
    public sealed class EFGegenlVerbindlichkeitenBusinessObjects : WorkItem, IEFAuswertungInfoProvider,
                                                                   IEFGegenlVerbindlichkeitenBusinessObjects
    {
        #region Felder

        #region private

        /// <summary>
        /// Source of the plan-case name, kind, owner name and key date exposed below; it is created
        /// empty with the object and only read in this class.
        /// </summary>
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

        #endregion

        #endregion

        #region Konstruktoren

        [InjectionConstructor]
        public EFGegenlVerbindlichkeitenBusinessObjects()
        {
            // The list is created once and the readonly field keeps it for the object's lifetime,
            // so bindings to Gegenstaende stay valid while callers add and remove items through
            // it.
            this.gegenstaende = new BindingList<EFGegenlVerbindlichkeitenDaten>();
        }

        #endregion

        #region Eigenschaften

        #region public

        public string DataPath { get; set; }

        public int IdMandantIntern { get; set; }

        public int IdPlanfall { get; set; }

        public string PlanfallBezeichnung
        {
            get { return this.planfallInfo.PlanfallBezeichnung; }
        }

        public ArtPlanfall ArtPlanfall
        {
            get { return this.planfallInfo.ArtPlanfall; }
        }

        public string EigentuemerLangname
        {
            get { return this.planfallInfo.EigentuemerLangname; }
        }

        /// <summary>
        /// Always empty for this item kind.
        /// </summary>
        public string ErwerberLangname
        {
            get { return string.Empty; }
        }

        public DateTime Stichtag
        {
            get { return this.planfallInfo.Stichtag; }
        }

        public Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get { return Basis.Globals.ArtGegenstand.GegenlVerbindlichkeiten; }
        }

        private readonly BindingList<EFGegenlVerbindlichkeitenDaten> gegenstaende;
        public BindingList<EFGegenlVerbindlichkeitenDaten> Gegenstaende
        {
            get { return this.gegenstaende; }
        }

        public string VorlageFileName
        {
            get { return "VLSchGegenleiVerbind.htm"; }
        }

        public bool IsDirty { get; set; }

        #endregion

        #endregion

        #region Methoden

        #region public

        public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
        {
            this.DataPath = currentDataPath;
            this.IdMandantIntern = idMandantIntern;
            this.IdPlanfall = idPlanfall;
        }

        /// <summary>
        ///   bereitet die Allgemeinen- und die Tabellendaten zur Übergabe an die Dokumentenerstellung auf
        /// </summary>
        public void FillAusgabeListen(Hashtable allgemeinesUndSummen,
                                      Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            // Both targets are shared with the caller and only added to; because Hashtable.Add and
            // Dictionary.Add throw on an existing key, a second call with the same objects fails
            // with ArgumentException.
            Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
            Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");

            var gegenlVerbindlichkeitenList = new ArrayList();

            // Gegenstände (Zeilen)
            foreach (var gegenl in this.Gegenstaende)
            {
                var hashtable = new Hashtable();
                GegenlVerbindlichkeitenDetailsToHash(gegenl, hashtable);
                gegenlVerbindlichkeitenList.Add(hashtable);
            }
            // The row list is added even when there are no items, so the template always finds
            // GGST_ZEILE, possibly empty.
            tabellenZeilenInfos.Add("GGST_ZEILE", gegenlVerbindlichkeitenList);

            //Summen
            SummenToHash(allgemeinesUndSummen);
        }

        #endregion

        #region private

        private static void GegenlVerbindlichkeitenDetailsToHash(
            EFGegenlVerbindlichkeitenDaten gegenlVerbindlichkeiten, Hashtable zeilenDaten)
        {
            // Werte ersetzen             
            Guard.ArgumentNotNull(gegenlVerbindlichkeiten, "gegenlVerbindlichkeiten");
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            zeilenDaten.Add("BEZEICH", gegenlVerbindlichkeiten.Bezeichnung);
            // Steuerwert goes in as stored, so a missing value stays null in the row, while the
            // total treats it as 0.
            zeilenDaten.Add("STWERT", gegenlVerbindlichkeiten.Steuerwert);

            // A beneficiary stored as the literal text "<keine Angabe>" is shown as a dash; any
            // other value is copied unchanged, a missing one as null.
            if ("<keine Angabe>".Equals(gegenlVerbindlichkeiten.Berechtigter))
            {
                // Fall leerer Angaben in Planfall - Schulden            
                zeilenDaten.Add("BEGUEN", "-");
            }
            else
            {
                zeilenDaten.Add("BEGUEN", gegenlVerbindlichkeiten.Berechtigter);
            }        
        }
        /// <summary>
        /// Copies every entry of ErmittleSummen into the caller's table; a key that is already
        /// there makes Add throw.
        /// </summary>
        private void SummenToHash(Hashtable allgemeineAngaben)
        {
            var summenHashTable = this.ErmittleSummen();
            foreach (DictionaryEntry entry in summenHashTable)
            {
                allgemeineAngaben.Add(entry.Key, entry.Value);
            }
        }

        /// <summary>
        /// Public, so the total can be read without building rows; it returns a new Hashtable with
        /// the single key dGegenleistungSW_E. Null tax values count as 0, so items of 100, null and
        /// 50 give 150, and an empty list gives 0.
        /// </summary>
        public Hashtable ErmittleSummen()
        {
            var allgemeineAngaben = new Hashtable();
            var summeSteuerwert = new decimal(0);

            foreach (var gegen in this.Gegenstaende)
            {
                summeSteuerwert = summeSteuerwert + gegen.Steuerwert.GetValueOrDefault(); 
            }

            allgemeineAngaben.Add("dGegenleistungSW_E", summeSteuerwert);

            return allgemeineAngaben;
        }

        #endregion

        #endregion
    }
}
