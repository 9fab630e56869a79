/*
 * Holds a planning case's cash holdings in a bindable list and turns them into report data for the
 * VLZahlMitt.htm template. FillAusgabeListen builds one hashtable row per holding under the
 * GGST_ZEILE key. It then adds the summed tax and market values from ErmittleSummen to the general
 * hashtable. Case details such as the case name, owner and key date are read from a PlanfallInfo,
 * and InitContext sets the path and ids.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFZahlungsmittel;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.EFZahlungsmittel
{
    /// <summary>
    /// Zahlungsmittel
    /// </summary>
    [Service(typeof(IEFZahlungsmittelBusinessObjects))]
    public sealed class EFZahlungsmittelBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFZahlungsmittelBusinessObjects
    {
        /// <summary>
        /// Bindable list that both the rows and the sums are built from; the reference stays fixed
        /// and only its contents change.
        /// </summary>
        private readonly BindingList<EFZahlungsmittelDaten> gegenstaende;
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

        #region IBusinessObjectsToPrint implementation

        public string DataPath { get; set; }

        public int IdMandantIntern { get; set; }

        public int IdPlanfall { get; set; }

        public string PlanfallBezeichnung => this.planfallInfo.PlanfallBezeichnung;

        public ArtPlanfall ArtPlanfall => this.planfallInfo.ArtPlanfall;

        public string EigentuemerLangname => this.planfallInfo.EigentuemerLangname;

        /// <summary>
        /// Always empty for this report.
        /// </summary>
        public string ErwerberLangname => string.Empty;

        public DateTime Stichtag => this.planfallInfo.Stichtag;

        #endregion

        #region Implementation of IFormViewInformation

        public string VorlageFileName => "VLZahlMitt.htm";

        #endregion

        #region Implementation of IEFAuswertungInfoProvider

        public BindingList<EFZahlungsmittelDaten> Gegenstaende => this.gegenstaende;

        public ArtGegenstand ArtGegenstand => ArtGegenstand.Zahlungsmittel;

        #endregion

        public EFZahlungsmittelBusinessObjects()
        {
            this.gegenstaende = new BindingList<EFZahlungsmittelDaten>();
        }

        /// <summary>
        /// Sets path and ids at once; the parameterless constructor leaves them at their defaults
        /// until InitContext is called.
        /// </summary>
        public EFZahlungsmittelBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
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
            // Both targets are filled with Add, which throws on an existing key, so a pair of
            // containers can be filled only once. A second call, or a hashtable that already holds
            // the sum keys, raises ArgumentException. An empty holding list still yields an empty
            // GGST_ZEILE row list and sums of 0.
            Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
            Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");

            var zeilenDatenSonstige = new ArrayList();
            foreach (var zahlungsmittel in this.Gegenstaende)
            {
                var zeilenDaten = new Hashtable();
                ZahlungsmittelDetailsToHash(zahlungsmittel, zeilenDaten);
                zeilenDatenSonstige.Add(zeilenDaten);
            }

            tabellenZeilenInfos.Add("GGST_ZEILE", zeilenDatenSonstige);

            this.SummenToHash(allgemeinesUndSummen);
        }

        /// <summary>
        /// Radiert die Gegenstandsdaten in Hashtable gemäß benötigter Tabellenstruktur
        /// </summary>
        /// <param name="zahlungsmittel"></param>
        /// <param name="zeilenDaten"></param>
        private static void ZahlungsmittelDetailsToHash(EFZahlungsmittelDaten zahlungsmittel, Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(zahlungsmittel, "zahlungsmittel");
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            // Values go in as they are, so a row may hold null for a missing value, whereas
            // ErmittleSummen counts null as 0.
            zeilenDaten.Add("BEZEICH", zahlungsmittel.Bezeichnung);
            zeilenDaten.Add("STWERT", zahlungsmittel.Steuerwert);
            zeilenDaten.Add("VKWERT", zahlungsmittel.Verkehrswert);
        }

        /// <summary>
        /// Integration der Summen je Gegenstandstypen in die allgemeinen Angaben den Verfügung
        /// </summary>
        /// <param name="allgemeineAngaben"></param>
        private void SummenToHash(Hashtable allgemeineAngaben)
        {
            // Copies each sum onto the general hashtable under the same key.
            foreach (DictionaryEntry entry in this.ErmittleSummen())
            {
                allgemeineAngaben.Add(entry.Key, entry.Value);
            }
        }

        /// <summary>
        /// Ermittelt die Summenwerte der Zahlungsmittel.
        /// </summary>
        /// <returns>Liefert ein Hashtable mit den Summen für die Zahlungsmittel.</returns>
        public Hashtable ErmittleSummen()
        {
            // Builds a new hashtable on each call, so the sums can be read without touching any
            // report data.
            var ht = new Hashtable();

            // Null values count as 0. Example: tax values 1000 and null with market values 1200
            // and 300 give ZahlmitOhneVzgdSatSw 1000 and ZahlmitOhneVzgdSatVw 1500.
            decimal zahlmitOhneVzgdSatSw = 0;
            decimal zahlmitOhneVzgdSatVw = 0;
            foreach (var zahlungsmittel in this.Gegenstaende)
            {
                zahlmitOhneVzgdSatSw += zahlungsmittel.Steuerwert.GetValueOrDefault();
                zahlmitOhneVzgdSatVw += zahlungsmittel.Verkehrswert.GetValueOrDefault();
            }

            ht.Add("ZahlmitOhneVzgdSatSw", zahlmitOhneVzgdSatSw);
            ht.Add("ZahlmitOhneVzgdSatVw", zahlmitOhneVzgdSatVw);

            return ht;
        }

        #endregion
    }
}
