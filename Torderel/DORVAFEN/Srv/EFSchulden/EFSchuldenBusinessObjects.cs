/*
 * Holds a planning case's other debts in a bindable list and prepares them for the VLSchulden.htm
 * report template. FillAusgabeListen first puts the fixed section title into the general
 * hashtable. It then adds one row per debt under GGST_ZEILE, holding name, description, creditor,
 * tax value and market value. Finally it adds the two sums from ErmittleSummen. The context set by
 * InitContext stays private, and the case details come from a PlanfallInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFSchulden;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.EFSchulden
{
    /// <summary>
    /// Schulden
    /// </summary>
    [Service(typeof(EFSchuldenBusinessObjects))]
    public sealed class EFSchuldenBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFSchuldenBusinessObjects
    {
        /// <summary>
        /// Bindable list that both the rows and the sums are built from; the reference stays fixed
        /// and only its contents change.
        /// </summary>
        private readonly BindingList<IEFSchuldenErfassungMaskenDaten> gegenstaende;
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

        #region IBusinessObjectsToPrint implementation

        private string DataPath { get; set; }

        private int IdMandantIntern { get; set; }

        private int IdPlanfall { get; set; }

        /// <summary>
        /// Public id that InitContext does not set; callers assign it on their own.
        /// </summary>
        public int IdVermoegen { get; set; }

        public string PlanfallBezeichnung => this.planfallInfo.PlanfallBezeichnung;

        public ArtPlanfall ArtPlanfall => this.planfallInfo.ArtPlanfall;

        public string EigentuemerLangname => this.planfallInfo.EigentuemerLangname;

        public string ErwerberLangname => string.Empty;

        public DateTime Stichtag => this.planfallInfo.Stichtag;

        #endregion

        #region Implementation of IEFAuswertungInfoProvider

        public BindingList<IEFSchuldenErfassungMaskenDaten> Gegenstaende => this.gegenstaende;

        public bool IsDirty { get; set; }

        public string VorlageFileName => "VLSchulden.htm";

        public ArtGegenstand ArtGegenstand => ArtGegenstand.Schuld;

        #endregion

        #region Konstanten

        /// <summary>
        /// Written under SCHULD_TITEL on each report fill.
        /// </summary>
        private const string AusgabeTitel = "Sonstige Schulden";

        #endregion

        public EFSchuldenBusinessObjects()
        {
            this.gegenstaende = new BindingList<IEFSchuldenErfassungMaskenDaten>();
        }

        /// <summary>
        /// Sets path and ids at once; the parameterless constructor leaves them at their defaults
        /// until InitContext is called.
        /// </summary>
        public EFSchuldenBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
            : this()
        {
            this.InitContext(dataPath, idMandantIntern, idPlanfall);
        }

        public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
        {
            this.DataPath = currentDataPath;
            this.IdMandantIntern = idMandantIntern;
            this.IdPlanfall = idPlanfall;
        }

        #region Establishment of Data for report

        /// <summary>
        /// Befüllung der Ausgabedaten-Liste.
        /// </summary>
        public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            // Every target entry goes in with Add, which throws on an existing key. SCHULD_TITEL
            // is added before any row is built, so a hashtable that already holds it fails at
            // once, and a second call with the same containers throws as well. An empty debt list
            // still gives the title, an empty row list and sums of 0.
            Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
            Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");
            
            var zeilenDatenSchulden = new ArrayList();
            allgemeinesUndSummen.Add("SCHULD_TITEL", AusgabeTitel);
            foreach (var schulden in this.Gegenstaende)
            {
                var zeilenDaten = new Hashtable();
                SchuldenDetailsToHash(schulden, zeilenDaten);
                zeilenDatenSchulden.Add(zeilenDaten);
            }

            tabellenZeilenInfos.Add("GGST_ZEILE", zeilenDatenSchulden);

            this.SummenToHash(allgemeinesUndSummen);
        }

        /// <summary>
        /// Radiert die Gegenstandsdaten in Hashtable gemäß benötigter Tabellenstruktur
        /// </summary>
        /// <param name="schulden"></param>
        /// <param name="zeilenDaten"></param>
        private static void SchuldenDetailsToHash(IEFSchuldenErfassungMaskenDaten schulden, Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(schulden, "schulden");
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            // Values go in as they are, so a row may hold null for a missing value, whereas
            // ErmittleSummen counts null as 0.
            zeilenDaten.Add("BEZEICH", schulden.Bezeichnung);
            zeilenDaten.Add("SCHULDBESCHREIBUNG", schulden.Beschreibung);
            zeilenDaten.Add("GLAEUBIGER", schulden.Glaeubiger);
            zeilenDaten.Add("STWERT", schulden.Steuerwert);
            zeilenDaten.Add("VKWERT", schulden.Verkehrswert);
        }

        /// <summary>
        /// Integration der Summen je Gegenstandstypen in die allgemeinen Angaben den Verfügung
        /// </summary>
        /// <param name="allgemeineAngaben" />
        private void SummenToHash(Hashtable allgemeineAngaben)
        {
            // Copies each sum onto the general hashtable under the same key.
            foreach (DictionaryEntry entry in this.ErmittleSummen())
            {
                allgemeineAngaben.Add(entry.Key, entry.Value);
            }
        }

        /// <summary>
        /// Ermittelt die Summenwerte der Sonstigen Schulden.
        /// </summary>
        /// <returns>Liefert ein Hashtable mit den Summen für die Sonstigen Schulden.</returns>
        public Hashtable ErmittleSummen()
        {
            // Builds a new hashtable on each call, so the sums can be read without touching any
            // report data.
            var ht = new Hashtable();

            // Null values count as 0. Example: debts with tax values 2000 and 500 and market
            // values 2500 and null give SchuldSonstigeOhneVzgdSatSw 2500 and
            // SchuldSonstigeOhneVzgdSatVw 2500.
            decimal schuldSonstigeOhneVzgdSatSw = 0;
            decimal schuldSonstigeOhneVzgdSatVw = 0;
            foreach (var schulden in this.Gegenstaende)
            {
                schuldSonstigeOhneVzgdSatSw += schulden.Steuerwert.GetValueOrDefault();
                schuldSonstigeOhneVzgdSatVw += schulden.Verkehrswert.GetValueOrDefault();
            }

            ht.Add("SchuldSonstigeOhneVzgdSatSw", schuldSonstigeOhneVzgdSatSw);
            ht.Add("SchuldSonstigeOhneVzgdSatVw", schuldSonstigeOhneVzgdSatVw);

            return ht;
        }
        #endregion
    }
}
