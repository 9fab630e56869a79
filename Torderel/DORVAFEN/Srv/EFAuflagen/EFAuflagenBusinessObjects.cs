/*
 * Holds the obligation items of one planning case together with its data path, client id and case
 * id, and turns them into report input. FillAusgabeListen builds one hashtable per item in list
 * order under the GGST_ZEILE key, then appends the four totals from ErmittleSummen to the general
 * table. The totals split items by burdened id, using the same -1-or-below test as the calculation
 * helpers. Header details come from a private planning-case info object, and the template file
 * name is fixed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAuflagen;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.EFAuflagen
{
    /// <summary>
    /// EFAuflagenBusinessObjects
    /// </summary>
    [Service(typeof(IEFAuflagenBusinessObjects))]
    public sealed class EFAuflagenBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFAuflagenBusinessObjects
    {
        #region fields

        /// <summary>
        /// Folgende Daten haben nur eine Gültigkeit für die Berechnung im aktuellen Kontext.
        /// Sie werden nicht gespeichert und dienen nur zur Erleichterung der Berechnung
        /// </summary>
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

        #endregion

        #region ctor

        /// <summary>
        /// Konstruktor Default
        /// </summary>
        public EFAuflagenBusinessObjects()
        {
            // The list is created once and exposed only through a getter, so callers add and
            // remove items on this same instance.
            gegenstaende = new BindingList<EFAuflagenDaten>();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="dataPath"></param>
        /// <param name="idMandantIntern"></param>
        /// <param name="idPlanfall"></param>
        public EFAuflagenBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
            : this()
        {
            // Chaining to the default constructor makes sure the item list exists before the
            // context values are set.
            InitContext(dataPath, idMandantIntern, idPlanfall);
        }

        #endregion
        #region methods
        /// <summary>
        /// Only sets the three context values and can be called again to switch context;
        /// IdVermoegen is left unchanged and the item list is kept.
        /// </summary>
        public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
        {
            DataPath = currentDataPath;
            IdMandantIntern = idMandantIntern;
            IdPlanfall = idPlanfall;
        }

        /// <summary>
        /// Ausgabelisten für den Nachweis (tabellenZeilenInfos) befüllen.
        /// Dazu muss für jede GGst eine einzelne Hashtabelle gefüllt werden, 
        /// die im Dictionary unter dem Platzhalter GGST_ZEILE abgelegt wird.
        /// </summary>
        /// <param name="allgemeinesUndSummen">Allgemngemeiner Bereich und Tabellen Info</param>
        /// <param name="tabellenZeilenInfos">Ausgabe Nachweisliste</param>
        public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
            Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");

            // All rows go into one list in the order of Gegenstaende; each item gets its own
            // hashtable.
            ArrayList alZeilen = new ArrayList();

            // Über alle GGstuer iterieren...
            foreach (EFAuflagenDaten zeilenDaten in Gegenstaende)
            {
                // A fresh table per item keeps the keys of different rows apart.
                Hashtable htDaten = new Hashtable();
                AuflagenDetailsToHash(zeilenDaten, htDaten);
                alZeilen.Add(htDaten);
            }

            // ... und der Tabellenzeilen Info gesetzt. 
            tabellenZeilenInfos.Add("GGST_ZEILE", alZeilen);

            // Allgemeine Angaben und die Zusammenfassung ergänzen
            SummenToHash(allgemeinesUndSummen);
        }

        /// <summary>
        /// Content übertragung
        /// </summary>
        private static void AuflagenDetailsToHash(EFAuflagenDaten auflagen, Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(auflagen, "auflagen");
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            // Each row starts with description, burdened and entitled names, then annual, market
            // and tax values under fixed keys.
            zeilenDaten.Add("BEZEICH", auflagen.Bezeichnung);
            zeilenDaten.Add("BELAST", auflagen.Belasteter);
            zeilenDaten.Add("BERECHT", auflagen.Berechtigter);
            zeilenDaten.Add("BERECHT2", auflagen.ZweiterBerechtigter);

            zeilenDaten.Add("JRWERT", auflagen.Jahreswert);
            zeilenDaten.Add("VKWERT", auflagen.Verkehrswert);
            zeilenDaten.Add("STWERT", auflagen.Steuerwert);

            zeilenDaten[string.Empty] = auflagen.IsMuEigenschaft1NiessbrBerechtigter;
            zeilenDaten[string.Empty] = auflagen.IsMuEigenschaft2NiessbrBerechtigter;
            zeilenDaten[string.Empty] = auflagen.IsMuEigenschaftAnteilseigner;

            zeilenDaten[string.Empty] = auflagen.Gesamthandsvermoegen;

            zeilenDaten[string.Empty] = auflagen.VerwaltVermInProz;
            zeilenDaten[string.Empty] = auflagen.NettoVerwaltVerm;

            zeilenDaten.Add("UNDEFINED", "-");
        }

        /// <summary>
        /// Zusammenfassung übertragung
        /// </summary>
        private void SummenToHash(Hashtable allgemeineAngaben)
        {
            // Zusammenfassung dem Tabellenzeilen Info hinzufügen 
            foreach (DictionaryEntry de in ErmittleSummen())
            {
                // Hashtable.Add throws if a key already exists, so the table passed in must not
                // yet hold the four sum keys, and this runs once per table.
                allgemeineAngaben.Add(de.Key, de.Value);
            }
        }

        /// <summary>
        /// ErmittleSummen
        /// </summary>
        /// <returns></returns>
        public Hashtable ErmittleSummen()
        {
            // Totals are recomputed from the current list on every call, so edits to Gegenstaende
            // show up in the next call.
            Hashtable htResult = new Hashtable();

            // All four totals start at zero, so an empty list still yields all four keys with
            // value 0.
            decimal zuErhaltendeAuflagenSw = 0m;
            decimal zuErhaltendeAuflagenVw = 0m;
            decimal zuLeistendeAuflagenSw = 0m;
            decimal zuLeistendeAuflagenVw = 0m;

            foreach (EFAuflagenDaten zeilenDaten in Gegenstaende)
            {
                // Belasteter?                
                if (zeilenDaten.IdBelasteter <= -1)
                {
                    // A burdened id of -1 or below counts as received, and every other id,
                    // including 0, counts as paid. Example: items (id -1, tax 2000, market 2500)
                    // and (id 4, tax 1000, market 1200) give 2000 and 2500 received, 1000 and 1200
                    // paid; null values add 0.
                    zuErhaltendeAuflagenSw += zeilenDaten.Steuerwert.GetValueOrDefault();
                    zuErhaltendeAuflagenVw += zeilenDaten.Verkehrswert.GetValueOrDefault();
                }
                else
                {
                    zuLeistendeAuflagenSw += zeilenDaten.Steuerwert.GetValueOrDefault();
                    zuLeistendeAuflagenVw += zeilenDaten.Verkehrswert.GetValueOrDefault();
                }
            }

            // The received totals go under the AuflagenGesamt keys and the paid totals under the
            // dAuflageBel keys.
            htResult.Add("AuflagenGesamtSw", zuErhaltendeAuflagenSw);
            htResult.Add("AuflagenGesamtVw", zuErhaltendeAuflagenVw);
            htResult.Add("dAuflageBelSW_E", zuLeistendeAuflagenSw);
            htResult.Add("dAuflageBelVW_E", zuLeistendeAuflagenVw);

            return htResult;
        }

        #endregion

        #region properties

        /// <summary>
        /// Speichert den gesamte, aktuel geöffnete Datenkontext der sich in diesem
        /// für der Bewertung relevante Informationen befindet.
        /// </summary>
        public string DataPath { get; set; }

        /// <summary>
        /// IdMandantIntern
        /// </summary>
        public int IdMandantIntern { get; set; }

        /// <summary>
        /// IdPlanfall
        /// </summary>
        public int IdPlanfall { get; set; }

        /// <summary>
        /// Id Vermoegen fuer die Datenansprache und speicherung
        /// </summary>
        public int IdVermoegen { get; set; }

        /// <summary>
        /// ArtGegenstand
        /// </summary>
        public ArtGegenstand ArtGegenstand
        {
            // Constant; this provider always reports the obligation item kind.
            get { return ArtGegenstand.Auflagen; }
        }

        private readonly BindingList<EFAuflagenDaten> gegenstaende;

        /// <summary>
        /// Gets the rvc gegenstaende.
        /// </summary>
        /// <value>The rvc gegenstaende.</value>
        public BindingList<EFAuflagenDaten> Gegenstaende
        {
            get { return gegenstaende; }
        }

        /// <summary>
        /// IsDirty
        /// </summary>
        public bool IsDirty { get; set; }

        #region IEFAuswertungInfoProvider

        /// <summary>
        /// Name des Planfalles
        /// </summary>
        public string PlanfallBezeichnung
        {
            // The header properties read straight from planfallInfo and hold no state of their
            // own.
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
        /// EigentümerLangname
        /// </summary>
        public string EigentuemerLangname
        {
            get { return planfallInfo.EigentuemerLangname; }
        }

        /// <summary>
        /// ErwerberLangname
        /// </summary>
        public string ErwerberLangname
        {
            // Always empty for this evaluation, whatever the planning case holds.
            get { return string.Empty; }
        }

        /// <summary>
        /// Stichtag des Planfalles
        /// </summary>
        public DateTime Stichtag
        {
            get { return planfallInfo.Stichtag; }
        }

        /// <summary>
        /// VorlageFileName
        /// </summary>
        public string VorlageFileName
        {
            // Fixed report template file name.
            get { return "VLAuflagen.htm"; }
        }

        #endregion

        #endregion
    }
}
