/*
 * Turns a planning case's securities into report rows and value sums for the template
 * VLSonstWertPap.htm. Callers fill Gegenstaende. FillAusgabeListen then builds one Hashtable row
 * per security through WertpapierDetailsToHash and puts each row in a domestic or a foreign table
 * according to ArtLandWertpapiere. It then copies the sums from ErmittleInlandSummen and
 * ErmittleAuslandSummen into the shared key table. Both sum methods read the list at call time, so
 * changing Gegenstaende between calls changes their results. Every output is written with
 * Hashtable.Add or Dictionary.Add, so one pair of output tables can be filled only once.
 */
namespace Torderel.DORVAFEN.Srv.EFWertpapiere
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.WorkItemModel;
    using Torderel.DORVAFEN.Basis.Globals;
    using Torderel.DORVAFEN.Srv.Business;
    using Torderel.DORVAFEN.Srv.Data;
    using Torderel.DORVAFEN.EFWertpapiere;
    using Torderel.DORVAFEN.Basis.Definitions;
    using Basis;

    /// <summary>
    /// Imeplementiert die Integrierte Anwendung für Wertpapiere.
    /// </summary>
    [Service(typeof(IEFWertpapiereBusinessObjects))]
    public sealed class EFWertpapiereBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFWertpapiereBusinessObjects
    {
        #region Felder

        /// <summary>
        /// Gegenstand
        /// </summary>
        private readonly BindingList<EFWertpapiereDaten> gegenstaende;

        #endregion

        #region IEFWertpapiereBusinessObjects Members

        /// <summary>
        /// Aktueller DatenPfad
        /// </summary>
        public string DataPath { get; set; }

        /// <summary>
        /// Id des Mandanten
        /// </summary>
        public int IdMandantIntern { get; set; }

        /// <summary>
        /// Id des Planfall
        /// </summary>
        public int IdPlanfall { get; set; }

        /// <summary>
        /// Id des Vermögens
        /// </summary>
        public int IdVermoegen { get; set; }

        /// <summary>
        /// Bezeichnung des Planfall.
        /// </summary>
        public string PlanfallBezeichnung { get { return this.planfallInfo.PlanfallBezeichnung; } }

        /// <summary>
        /// Planfallart.
        /// </summary>
        public ArtPlanfall ArtPlanfall
        {
            get { return this.planfallInfo.ArtPlanfall; }
        }

        /// <summary>
        /// Langname des Eigentümers
        /// </summary>
        public string EigentuemerLangname
        {
            get { return this.planfallInfo.EigentuemerLangname; }
        }

        /// <summary>
        /// Langname des Erwerbers
        /// </summary>
        public string ErwerberLangname
        {
            // The acquirer name is always the empty string for securities, whatever the planning
            // case holds.
            get { return string.Empty; }
        }

        /// <summary>
        /// Planungsstichtag
        /// </summary>
        public DateTime Stichtag
        {
            get { return this.planfallInfo.Stichtag; }
        }

        /// <summary>
        /// Liste der Wertpapiere.
        /// </summary>
        public BindingList<EFWertpapiereDaten> Gegenstaende
        {
            get { return this.gegenstaende; }
        }

        /// <summary>
        /// Name der Vorlagendatei.
        /// </summary>
        public string VorlageFileName
        {
            get { return "VLSonstWertPap.htm"; }
        }

        /// <summary>
        /// Art des Gegenstandes
        /// </summary>
        public ArtGegenstand ArtGegenstand
        {
            get { return ArtGegenstand.SonstigeWertpapiere; }
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Source of PlanfallBezeichnung, ArtPlanfall, EigentuemerLangname and Stichtag; it is
        /// created with the object and, being readonly, is never replaced.
        /// </summary>
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();
        #endregion

        #region Konstruktion / Destruktion

        /// <summary>
        /// Instanziert ein EFWertpapiereBusinessObjects Objekt.
        /// </summary>
        public EFWertpapiereBusinessObjects()
        {
            // The list is created once here and never replaced; callers add securities through
            // Gegenstaende before FillAusgabeListen or the sum methods read it.
            this.gegenstaende = new BindingList<EFWertpapiereDaten>();
        }

        /// <summary>
        /// Instanziert ein EFWertpapiereBusinessObjects Objekt.
        /// </summary>
        /// <param name="dataPath">Aktueller Datenpfad</param>
        /// <param name="idMandantIntern">Id des Mandanten</param>
        /// <param name="idPlanfall">Id des Planfalls</param>
        public EFWertpapiereBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
            : this()
        {
            this.InitContext(dataPath, idMandantIntern, idPlanfall);
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Aktualisiert den Workitem-Kontext, der von der Task verwaltet werden soll.
        /// </summary>
        /// <param name="currentDataPath">Aktueller Datenpfad</param>
        /// <param name="idMandantIntern">Id des Mandanten</param>
        /// <param name="idPlanfall">Id des Planfalls</param>
        public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
        {
            // Only the path and the two ids are set here; IdVermoegen keeps whatever value it
            // already has, 0 on a new object.
            this.DataPath = currentDataPath;
            this.IdMandantIntern = idMandantIntern;
            this.IdPlanfall = idPlanfall;
        }

        /// <summary>
        /// Builds table rows and sums for every security in Gegenstaende. Both arguments must be
        /// non-null. The method only adds keys, so Add throws if a table already holds GGST_ZEILE,
        /// GGST_ZEILE_AUSLAND or any sum key, for example on a second call with the same tables.
        /// </summary>
        public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
            Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");

            ArrayList wertpapiere = new ArrayList();
            ArrayList wertpapiereAusland = new ArrayList();

            // Each security gives exactly one row; only the target list depends on the land kind.
            foreach (EFWertpapiereDaten wertpapier in this.Gegenstaende)
            {
                Hashtable zeile = new Hashtable();

                ArtLandOhneEUEWR landWertpapiere = wertpapier.ArtLandWertpapiere;
                switch (landWertpapiere)
                {
                    case ArtLandOhneEUEWR.Ausland:
                        WertpapierDetailsToHash(wertpapier, zeile);
                        wertpapiereAusland.Add(zeile);
                        break;
                    // Every land kind other than Ausland lands in the domestic table, but
                    // ErmittleInlandSummen counts only JederMarktInlandAusschließlichJP, so a row
                    // of any further kind is listed here without entering either sum.
                    default:
                        WertpapierDetailsToHash(wertpapier, zeile);
                        wertpapiere.Add(zeile);
                        break;
                }
            }

            // The domestic table is always registered, even when empty, so GGST_ZEILE is always
            // present.
            tabellenZeilenInfos.Add("GGST_ZEILE", wertpapiere);

            // Domestic and foreign sums are both added whether or not a foreign row exists; with
            // no foreign items the foreign sums are 0.
            this.SummenToHash(allgemeinesUndSummen);

            // The foreign header and sum entries and the foreign table are added only when at
            // least one foreign row exists; otherwise those keys are absent.
            if (wertpapiereAusland.Count > 0)
            {
                allgemeinesUndSummen.Add("AUSL_HEADER", "$$AUSL_HEADER_TXT");
                allgemeinesUndSummen.Add("AUSL_SUMME", "$$AUSL_SUMME_TXT");
                tabellenZeilenInfos.Add("GGST_ZEILE_AUSLAND", wertpapiereAusland);
            }
        }

        /// <summary>
        /// Rechnet Wertpapierdaten zur Ausgabe um.
        /// </summary>
        /// <param name="wertpapiere">Wertpapier- bzw. Anteilsdaten eines Wertpapiers</param>
        /// <param name="zeilenDaten">Ausgabedaten, die erstellt werden</param>
        static void WertpapierDetailsToHash(EFWertpapiereDaten wertpapiere, Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(wertpapiere, "wertpapier");
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            // Built once from Zaehler and Nenner and used for both prorated values below.
            Bruch anteil = new Bruch(wertpapiere.Zaehler, wertpapiere.Nenner);

            zeilenDaten.Add("BEZEICH", wertpapiere.Bezeichnung);
            // STWERT and VKWERT are the values passed through WertAnteilig with that share, while
            // STWERTVOLL and VKWERTVOLL keep the unprorated values, so each row carries both. The
            // screen's empty item has no values; it is prorated as 0.
            zeilenDaten.Add("STWERT", EFWertpapiereBerechnung.WertAnteilig(wertpapiere.Steuerwert.GetValueOrDefault(), anteil));
            zeilenDaten.Add("VKWERT", EFWertpapiereBerechnung.WertAnteilig(wertpapiere.Verkehrswert.GetValueOrDefault(), anteil));
            zeilenDaten.Add("STWERTVOLL", wertpapiere.Steuerwert);
            zeilenDaten.Add("VKWERTVOLL", wertpapiere.Verkehrswert);
            // Only Diskontpapier gets its own label; every other kind is labelled as other
            // securities.
            if (wertpapiere.ArtWertpapiere == ArtWertpapier.Diskontpapiere)
                zeilenDaten.Add("ARTWPAP", "Diskontpapiere");
            else
                zeilenDaten.Add("ARTWPAP", "Übrige Wertpapiere");
            zeilenDaten.Add("ANTZ", wertpapiere.Zaehler);
            zeilenDaten.Add("ANTN", wertpapiere.Nenner);

            // Nominal value, accrued interest and count are filled only for ÜbrigesWP. For every
            // other kind the same keys are added with empty strings, so all rows share one key
            // set.
            if (wertpapiere.ArtWertpapiere == ArtWertpapier.UebrigeWertpapiere)
            {
                zeilenDaten.Add("NWERT", wertpapiere.Nennwert);
                zeilenDaten.Add("STZINS", wertpapiere.Stueckzins);
                zeilenDaten.Add("ANZAHL", wertpapiere.Anzahl);
            }
            else
            {
                zeilenDaten.Add("NWERT", "");
                zeilenDaten.Add("STZINS", "");
                zeilenDaten.Add("ANZAHL", "");
            }
            zeilenDaten.Add("UNDEFINED", "-");
        }

        /// <summary>
        /// Copies both sum tables into the caller's table; a key that is already present makes Add
        /// throw.
        /// </summary>
        private void SummenToHash(Hashtable allgemeineAngaben)
        {
            foreach (DictionaryEntry entry in this.ErmittleInlandSummen())
            {
                allgemeineAngaben.Add(entry.Key, entry.Value);
            }

            foreach (DictionaryEntry entry in this.ErmittleAuslandSummen())
            {
                allgemeineAngaben.Add(entry.Key, entry.Value);
            }
        }

        /// <summary>
        /// Ermittelt Wertpapiere- Summen.
        /// </summary>
        /// <returns>Wertpapiere- Summen</returns>
        public Hashtable ErmittleInlandSummen()
        {
            // Adds Steuerwert and Verkehrswert of securities whose land kind is
            // JederMarktInlandAusschließlichJP, and a null value counts as 0. Example: two such
            // items with Steuerwert 1000 and null and Verkehrswert 1200 and 300 give 1000 and
            // 1500.
            Hashtable summen = new Hashtable { };
            decimal summeInlandSteuerWert = 0;
            decimal summeInlandVerkehrsWert = 0;
            foreach (EFWertpapiereDaten wpa in this.Gegenstaende)
            {
                if (wpa.ArtLandWertpapiere == ArtLandOhneEUEWR.Inland)
                {
                    summeInlandSteuerWert += wpa.Steuerwert.GetValueOrDefault();
                    summeInlandVerkehrsWert += wpa.Verkehrswert.GetValueOrDefault();
                }
            }

            summen.Add("InlWertpapiOhneVzgdSatSw", summeInlandSteuerWert);
            summen.Add("InlWertpapiOhneVzgdSatVw", summeInlandVerkehrsWert);
            return summen;
        }

        /// <summary>
        /// Same pattern as ErmittleInlandSummen but for land kind Ausland and under the Ausl keys;
        /// with no foreign securities both sums are 0.
        /// </summary>
        public Hashtable ErmittleAuslandSummen()
        {
            Hashtable summen = new Hashtable { };
            decimal summeAuslandSteuerWert = 0;
            decimal summeAuslandVerkehrsWert = 0;
            foreach (EFWertpapiereDaten wpa in this.Gegenstaende)
            {
                if (wpa.ArtLandWertpapiere == ArtLandOhneEUEWR.Ausland)
                {
                    summeAuslandSteuerWert += wpa.Steuerwert.GetValueOrDefault();
                    summeAuslandVerkehrsWert += wpa.Verkehrswert.GetValueOrDefault();
                }
            }
            summen.Add("AuslWertpapiOhneVzgdSatSw", summeAuslandSteuerWert);
            summen.Add("AuslWertpapiOhneVzgdSatVw", summeAuslandVerkehrsWert);
            return summen;
        }

        #endregion
    }
}
