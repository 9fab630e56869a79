/*
 * Turns a planning case's insurance and annuity claims into report rows and totals for the
 * template VLVersicherungenRenten.htm. FillAusgabeListen sorts each item by ArtDesAnspruchs.
 * Insurance items become rows of the main table through VersicherungenDetailsToHash, annuity items
 * become rows of a separate table through RentenToHash, and items of any other kind appear in
 * neither table. ErmittleSummen splits the tax values by claim kind, by the Hinterbliebenenbezuege
 * flag and by whether IdBerechtigter is positive, and it also totals every item. Outputs are
 * written with Add, so one pair of output tables can be filled only once.
 */
namespace Torderel.DORVAFEN.Srv.EFVersicherungenRenten
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.WorkItemModel;
    using Torderel.DORVAFEN.Basis.Globals;
    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.Srv.Business;
    using Torderel.DORVAFEN.Srv.Data;
    using Torderel.DORVAFEN.EFVersicherungenRenten;

    /// <summary>
    /// Implementiert die Integrierte Anwendung für Versicherungen und Renten.
    /// </summary>
    [Service(typeof(IEFVersicherungenRentenBusinessObjects))]
    public sealed class EFVersicherungenRentenBusinessObjects : WorkItem, IEFAuswertungInfoProvider, IEFVersicherungenRentenBusinessObjects
    {
        #region Felder

        /// <summary>
        /// Gegenstand
        /// </summary>
        private readonly BindingList<EFVersicherungenRentenDaten> gegenstaende;

        #endregion

        #region IEFVersicherungenRentenBusinessObjects Members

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
            // The acquirer name is always the empty string here, whatever the planning case holds.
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
        /// Liste der Versicherungen
        /// </summary>
        public BindingList<EFVersicherungenRentenDaten> Gegenstaende
        {
            get { return this.gegenstaende; }
        }

        /// <summary>
        /// Name der Vorlagendatei.
        /// </summary>
        public string VorlageFileName
        {
            get { return "VLVersicherungenRenten.htm"; }
        }

        /// <summary>
        /// Gets or sets a bool value indicating whether the object is dirty and therefore needs to be saved.
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Art des Gegenstandes
        /// </summary>
        public ArtGegenstand ArtGegenstand
        {
            get { return ArtGegenstand.VersicherungenRenten; }
        }
        #endregion

        #region Eigenschaften

        /// <summary>
        /// Source of the planning-case properties above; it is created with the object and, being
        /// readonly, is never replaced.
        /// </summary>
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();
        #endregion

        #region Konstruktion / Destruktion

        /// <summary>
        /// Instanziert ein EFVersicherungenRentenBusinessObjects Objekt.
        /// </summary>
        public EFVersicherungenRentenBusinessObjects()
        {
            // The list is created once here and never replaced; callers add claims through
            // Gegenstaende before the output methods read it.
            this.gegenstaende = new BindingList<EFVersicherungenRentenDaten>();
        }

        /// <summary>
        /// Instanziert ein EFVersicherungenRentenBusinessObjects Objekt.
        /// </summary>
        /// <param name="dataPath">Aktueller Datenpfad</param>
        /// <param name="idMandantIntern">Id des Mandanten</param>
        /// <param name="idPlanfall">Id des Planfalls</param>
        public EFVersicherungenRentenBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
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
            // Only the path and the two ids are set; IdVermoegen and IsDirty are left as they are.
            this.DataPath = currentDataPath;
            this.IdMandantIntern = idMandantIntern;
            this.IdPlanfall = idPlanfall;
        }

        /// <summary>
        /// Both arguments must be non-null. Because keys are only added, Add throws if a table
        /// already holds GGST_ZEILE, GGST_ZEILE_RENTE or any total key, for example on a second
        /// call with the same tables.
        /// </summary>
        public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
            Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");

            ArrayList versicherungen = new ArrayList();
            ArrayList renten = new ArrayList();

            foreach (EFVersicherungenRentenDaten versicherungenRenten in this.Gegenstaende)
            {
                // A row is created for every item but stored only for the two claim kinds below;
                // an item of any other kind is absent from both tables, though ErmittleSummen
                // still counts it in the grand totals.
                Hashtable zeile = new Hashtable();

                switch (versicherungenRenten.ArtDesAnspruchs)
                {
                    case ArtDesAnspruchs.Versicherungen:
                        VersicherungenDetailsToHash(versicherungenRenten, zeile);
                        versicherungen.Add(zeile);
                        break;

                    case ArtDesAnspruchs.Renten:
                        RentenToHash(versicherungenRenten, zeile);
                        renten.Add(zeile);
                        break;
                }
            }

            // The insurance table is always registered, even when empty, so GGST_ZEILE is always
            // present.
            tabellenZeilenInfos.Add("GGST_ZEILE", versicherungen);

            // All totals, including the annuity ones, are added whether or not any annuity exists;
            // without annuities those totals are 0.
            this.SummenToHash(allgemeinesUndSummen);

            // The annuity header and sum entries and the annuity table are added only when at
            // least one annuity row exists; otherwise those keys are absent.
            if (renten.Count > 0)
            {
                allgemeinesUndSummen.Add("RENTE_HEADER", "$$RENTE_HEADER_TXT");
                allgemeinesUndSummen.Add("RENTE_SUMME", "$$RENTE_SUMME_TXT");
                tabellenZeilenInfos.Add("GGST_ZEILE_RENTE", renten);
            }
        }

        /// <summary>
        /// Rechnet Versicherungsdaten zur Ausgabe um.
        /// </summary>
        /// <param name="versicherungenRenten">Versicherung</param>
        /// <param name="zeilenDaten">Ausgabedaten, die erstellt werden</param>
        static void VersicherungenDetailsToHash(EFVersicherungenRentenDaten versicherungenRenten, Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(versicherungenRenten, "versicherungenRenten");
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            // Writes nothing unless the item is an insurance, so a wrong kind would leave the row
            // empty; FillAusgabeListen calls this method only for insurance items.
            if(versicherungenRenten.ArtDesAnspruchs==ArtDesAnspruchs.Versicherungen)
            {
                zeilenDaten.Add("BEZEICH", versicherungenRenten.Bezeichnung);
                // Values are copied unprorated and as they are, including nulls.
                zeilenDaten.Add("JRWERT", versicherungenRenten.Jahreswert);
                zeilenDaten.Add("STWERT", versicherungenRenten.Steuerwert);
                zeilenDaten.Add("VKWERT", versicherungenRenten.Verkehrswert);
                zeilenDaten.Add("VERSICHNUMMER", versicherungenRenten.Versicherungsnummer);
                zeilenDaten.Add("BEGUEN", versicherungenRenten.Berechtigter);
                // NO_HIBLBEZ exists only on rows whose Hinterbliebenenbezuege flag is set; on
                // other rows the key is absent, not empty.
                if (versicherungenRenten.Hinterbliebenenbezuege)
                    zeilenDaten.Add("NO_HIBLBEZ", " Nicht steuerbare Hinterbliebenenbezüge");
            }
        }

        /// <summary>
        /// Rechnet Rentendaten zur Ausgabe um.
        /// </summary>
        /// <param name="versicherungenRenten">Rente</param>
        /// <param name="zeilenDaten">Ausgabedaten, die erstellt werden</param>
        static void RentenToHash(EFVersicherungenRentenDaten versicherungenRenten, Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(versicherungenRenten, "versicherungenRenten");
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            // Uses the same keys as an insurance row, so both tables share one row layout; nothing
            // is written for an item that is not an annuity.
            if (versicherungenRenten.ArtDesAnspruchs == ArtDesAnspruchs.Renten)
            {
                zeilenDaten.Add("BEZEICH", versicherungenRenten.Bezeichnung);
                zeilenDaten.Add("JRWERT", versicherungenRenten.Jahreswert);
                zeilenDaten.Add("STWERT", versicherungenRenten.Steuerwert);
                zeilenDaten.Add("VKWERT", versicherungenRenten.Verkehrswert);
                zeilenDaten.Add("VERSICHNUMMER", versicherungenRenten.Versicherungsnummer);
                zeilenDaten.Add("BEGUEN", versicherungenRenten.Berechtigter);
                if (versicherungenRenten.Hinterbliebenenbezuege)
                    zeilenDaten.Add("NO_HIBLBEZ", " Nicht steuerbare Hinterbliebenenbezüge");
            }
        }

        /// <summary>
        /// Copies the totals into the caller's table; a key that is already present makes Add
        /// throw.
        /// </summary>
        private void SummenToHash(Hashtable allgemeineAngaben)
        {
            foreach (DictionaryEntry entry in this.ErmittleSummen())
            {
                allgemeineAngaben.Add(entry.Key, entry.Value);
            }
        }

        /// <summary>
        /// Ermittelt die Summen von Versicherung/Renten.
        /// </summary>
        /// <returns>Versicherung/Rente- Summen</returns>
        public Hashtable ErmittleSummen()
        {
            Hashtable summen = new Hashtable { };
            // Within each claim kind, an item's tax value falls into at most one of three partial
            // sums, chosen by the Hinterbliebenenbezuege flag and by IdBerechtigter.
            decimal steuerwertVersicherung = 0, verkehrswertVersicherung = 0;
            decimal steuerwertHinterbliebenenVersicherung = 0, steuerwertBezugsrecht = 0;
            decimal steuerwertRente = 0, verkehrswertRente = 0;
            decimal steuerwertHinterbliebenenRente = 0, steuerwertBezugsrechtRente = 0;
            decimal steuerwertVersicherungenRenten = 0, verkehrswertVersicherungRenten = 0;
            
            foreach (EFVersicherungenRentenDaten vo in this.gegenstaende)
            {
                switch (vo.ArtDesAnspruchs)
                {
                    case ArtDesAnspruchs.Versicherungen:
                        // With the flag set, the tax value counts only when IdBerechtigter is
                        // positive; an item with the flag and an IdBerechtigter of 0 or less
                        // enters no partial sum, only the grand totals.
                        if (vo.Hinterbliebenenbezuege)
                        {
                            if (vo.IdBerechtigter > 0)
                                steuerwertHinterbliebenenVersicherung += vo.Steuerwert.GetValueOrDefault();
                        }
                        else
                        {
                            // Without the flag, a positive IdBerechtigter adds only the tax value
                            // to the entitlement sum. Only items with no positive IdBerechtigter
                            // add both values to the plain insurance sums.
                            if(vo.IdBerechtigter > 0)
                                steuerwertBezugsrecht += vo.Steuerwert.GetValueOrDefault();
                            else
                            {
                                steuerwertVersicherung += vo.Steuerwert.GetValueOrDefault();
                                verkehrswertVersicherung += vo.Verkehrswert.GetValueOrDefault();
                            }
                        }
                        break;
                    case ArtDesAnspruchs.Renten:
                        // Annuities follow the same three-way split, into their own sums.
                        if (vo.Hinterbliebenenbezuege)
                        {
                            if (vo.IdBerechtigter > 0)
                                steuerwertHinterbliebenenRente += vo.Steuerwert.GetValueOrDefault();
                        }
                        else
                        {
                            if(vo.IdBerechtigter > 0)
                                steuerwertBezugsrechtRente += vo.Steuerwert.GetValueOrDefault();
                            else
                            {
                                steuerwertRente += vo.Steuerwert.GetValueOrDefault();
                                verkehrswertRente += vo.Verkehrswert.GetValueOrDefault();
                            }
                        }
                        break;
                    // Other claim kinds enter no partial sum but are still counted in the grand
                    // totals below.
                    default:
                        break;
                }
                //zusammen
                steuerwertVersicherungenRenten += vo.Steuerwert.GetValueOrDefault();
                verkehrswertVersicherungRenten += vo.Verkehrswert.GetValueOrDefault();
            }
            // Example: insurance A without the flag, IdBerechtigter 0, values 100 and 120, and
            // insurance B with the flag, IdBerechtigter 5, values 50 and 60, give
            // VersicherOhneVzgdSatSw 100, VersicherOhneVzgdSatVw 120, dNiSteuerbHiBliBezVersSW_E
            // 50, dVersSW_E 150 and dVersVW_E 180.
            summen.Add("VersicherOhneVzgdSatSw", steuerwertVersicherung);
            summen.Add("VersicherOhneVzgdSatVw", verkehrswertVersicherung);
            summen.Add("dNiSteuerbHiBliBezVersSW_E", steuerwertHinterbliebenenVersicherung);
            summen.Add("S_ST_VERS_BEZRECHT", steuerwertBezugsrecht);

            summen.Add("RentenOhneVzgdSatSw", steuerwertRente);
            summen.Add("RentenOhneVzgdSatVw", verkehrswertRente);
            summen.Add("dNiSteuerbHiBliBezRentenSW_E", steuerwertHinterbliebenenRente);
            summen.Add("S_ST_RENTE_BEZRECHT", steuerwertBezugsrechtRente);

            // The grand totals take every item regardless of kind, flag or IdBerechtigter, so they
            // can differ from the sum of the partial sums.
            summen.Add("dVersSW_E", steuerwertVersicherungenRenten);
            summen.Add("dVersVW_E", verkehrswertVersicherungRenten);
            return summen;
        }

        #endregion
    }
}
