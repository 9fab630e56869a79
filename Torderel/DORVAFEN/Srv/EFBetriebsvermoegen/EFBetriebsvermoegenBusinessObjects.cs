/*
 * Holds the entered business-asset items of one planning case and turns them into report rows and
 * totals, split by ArtLand. FillAusgabeListen sorts each item into a domestic, EU/EEA or foreign
 * row list, building each row with BetriebDetailsToHash. SummenToHash then adds the results of
 * ErmittleInlandSummen, ErmittleEUEWRSummen and ErmittleAuslandSummen to the general table. Each
 * total method scans the whole item list and filters by ArtLand itself, so it can also be called
 * on its own. All keys are written with Add, so each pair of target collections can be filled only
 * once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.EFBetriebsvermoegen;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;

namespace Torderel.DORVAFEN.Srv.EFBetriebsvermoegen
{
    [Service(typeof(IEFBetriebsvermoegenBusinessObjects))]
    public sealed class EFBetriebsvermoegenBusinessObjects
       : WorkItem, IEFAuswertungInfoProvider, IEFBetriebsvermoegenBusinessObjects
    {
        /// <summary>
        /// Readonly list shared by the fill and total methods; the instance stays the same and only
        /// its contents change.
        /// </summary>
        private readonly BindingList<EFBetriebDaten> gegenstaende;

        #region IEFBetriebsvermoegenBusinessObjects members

        /// <summary>
        /// Source of the header values exposed below; created with the object and never reassigned.
        /// </summary>
        private readonly PlanfallInfo planfallInfo = new PlanfallInfo();

        public string DataPath { get; set; }

        public int IdMandantIntern { get; set; }

        public int IdPlanfall { get; set; }

        public int IdVermoegen { get; set; }

        public BindingList<EFBetriebDaten> Gegenstaende
        {
            get { return gegenstaende; }
        }

        public bool IsDirty { get; set; }

        public string PlanfallBezeichnung { get { return planfallInfo.PlanfallBezeichnung; } }

        public ArtPlanfall ArtPlanfall { get { return planfallInfo.ArtPlanfall; } }

        public string EigentuemerLangname { get { return planfallInfo.EigentuemerLangname; } }

        /// <summary>
        /// Always empty for this category.
        /// </summary>
        public string ErwerberLangname { get { return string.Empty; } }

        public DateTime Stichtag { get { return planfallInfo.Stichtag; } }

        public ArtGegenstand ArtGegenstand
        {
            get
            {
                return ArtGegenstand.Betrieb;
            }
        }

        public string VorlageFileName
        {
            get
            {
                return "VLBetrieb.htm";
            }
        }


        #endregion

        #region Konstruktoren

        public EFBetriebsvermoegenBusinessObjects()
        {
            gegenstaende = new BindingList<EFBetriebDaten>();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the item list exists before the
        /// context is stored.
        /// </summary>
        public EFBetriebsvermoegenBusinessObjects(string dataPath, int idMandantIntern, int idPlanfall)
            : this()
        {
            InitContext(dataPath, idMandantIntern, idPlanfall);
        }

        #endregion

        #region IEFBetriebsvermoegenBusinessObjects Impl.

        /// <summary>
        /// Stores only these three values; IdVermoegen is not touched.
        /// </summary>
        public void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall)
        {
            DataPath = currentDataPath;
            IdMandantIntern = idMandantIntern;
            IdPlanfall = idPlanfall;
        }

        /// <summary>
        /// Fuellt alle Ausgabelisten: allgemeinesUndSummen, tabellenZeilenInfos
        /// </summary>
        /// <param name="allgemeinesUndSummen">Listeninhalte von allgemeinesUndSummen</param>
        /// <param name="tabellenZeilenInfos">Listeninhalte von tabellenZeilenInfos</param>
        /// 
        public void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos)
        {
            Guard.ArgumentNotNull(allgemeinesUndSummen, "allgemeinesUndSummen");
            Guard.ArgumentNotNull(tabellenZeilenInfos, "tabellenZeilenInfos");

            var gegenstaendeGesamt = new ArrayList();
            var gegenstaendeEuEwr = new ArrayList();
            var gegenstaendeAusland = new ArrayList();
            // Each item goes into exactly one of the three row lists, keeping list order within
            // each.
            foreach (EFBetriebDaten betrieb in Gegenstaende)
            {
                var zeilenDaten = new Hashtable();

                switch (betrieb.ArtLandBetrieb)
                {
                    case ArtLand.Ausland:
                        BetriebDetailsToHash(betrieb, zeilenDaten);
                        gegenstaendeAusland.Add(zeilenDaten);
                        break;

                    case ArtLand.EUEWRLand:
                        BetriebDetailsToHash(betrieb, zeilenDaten);
                        gegenstaendeEuEwr.Add(zeilenDaten);
                        break;

                    // Every ArtLand value other than Ausland and EuEWR, Inland included, lands in
                    // the main list that is written under GGST_ZEILE.
                    default:
                        BetriebDetailsToHash(betrieb, zeilenDaten);
                        gegenstaendeGesamt.Add(zeilenDaten);
                        break;
                }
            }
            // The main list is registered even when it is empty, while the foreign and EU/EEA
            // lists below are registered only when they have rows.
            tabellenZeilenInfos.Add("GGST_ZEILE", gegenstaendeGesamt);
            // Totals for all three groups are written on every call; a group without items
            // contributes zeros.
            SummenToHash(allgemeinesUndSummen);

            // The header and sum placeholder texts are added only together with their row list, so
            // the template receives these keys only when foreign rows exist.
            if (gegenstaendeAusland.Count > 0)
            {
                allgemeinesUndSummen.Add("AUSL_HEADER", "$$AUSL_HEADER_TXT");
                allgemeinesUndSummen.Add("AUSL_SUMME", "$$AUSL_SUMME_TXT");
                tabellenZeilenInfos.Add("GGST_ZEILE_AUSLAND", gegenstaendeAusland);
            }

            // The same rule applies to EU/EEA rows and their placeholder texts.
            if (gegenstaendeEuEwr.Count > 0)
            {
                allgemeinesUndSummen.Add("EUEWR_HEADER", "$$EUEWR_HEADER_TXT");
                allgemeinesUndSummen.Add("EUEWR_SUMME", "$$EUEWR_SUMME_TXT");
                tabellenZeilenInfos.Add("GGST_ZEILE_EUEWR", gegenstaendeEuEwr);
            }
        }

        #endregion


        /// <summary>
        /// Fuellt die Details zum Betrieb für den Ausdruck in eine Hashtable, die dann die Ausgabeliste "GGST_ZEILE" hinzugefügt wird
        /// </summary>
        /// <param name="betrieb">Betrieb</param>
        /// <param name="zeilenDaten">Addable Hashtable</param>
        private static void BetriebDetailsToHash(EFBetriebDaten betrieb, Hashtable zeilenDaten)
        {
            Guard.ArgumentNotNull(betrieb, "betrieb");
            Guard.ArgumentNotNull(zeilenDaten, "zeilenDaten");

            // These keys are common to every row; strings that are null are stored as null
            // entries.
            zeilenDaten.Add("BEZEICH", betrieb.Bezeichnung);
            zeilenDaten.Add("STR", betrieb.StrasseHsnr);
            zeilenDaten.Add("PLZ", betrieb.PLZ);
            zeilenDaten.Add("ORT", betrieb.Ort);
            zeilenDaten.Add("FINANZ", betrieb.Finanzamt);
            zeilenDaten.Add("STNR", betrieb.Steuernummer);

            // Die nachfolgenden Texte werden nur zum Ausdruck gebraucht,
            // Komma und Blanks werden in XSL nicht mehr getrennt.
            if (!string.IsNullOrEmpty(betrieb.StrasseHsnr) && (!string.IsNullOrEmpty(betrieb.Ort) || !string.IsNullOrEmpty(betrieb.PLZ)))
            {
                // For example, with the street filled, Ort empty and PLZ filled, the separator is
                // ", "; with the street filled but both Ort and PLZ empty, it is a single blank,
                // the same as when the street is empty.
                zeilenDaten.Add("K_STR", ", ");
            }
            else
            {
                zeilenDaten.Add("K_STR", " ");
            }

            if (!string.IsNullOrEmpty(betrieb.Finanzamt) && !string.IsNullOrEmpty(betrieb.Steuernummer))
            {
                // K_FIN is ", " only when both Finanzamt and Steuernummer are filled; if either is
                // missing, it is a single blank.
                zeilenDaten.Add("K_FIN", ", ");
            }
            else
            {
                zeilenDaten.Add("K_FIN", " ");
            }

            // Berechnung des Wertes für Hinzurechnungsbetrag bzw. Abzugsbetrag
            zeilenDaten.Add("STWERT", EFBetriebsvermoegenBerechnung.SteuerwertNachDBA(betrieb.Steuerwert, betrieb.IsSteuerbefreitDBA, betrieb.ArtLandBetrieb));
            // VKWERT stays the raw Verkehrswert, whereas STWERT just above is passed through
            // SteuerwertNachDBA together with the DBA flag and ArtLand, so it can differ from the
            // item's Steuerwert.
            zeilenDaten.Add("VKWERT", betrieb.Verkehrswert);

            // Adds the country-specific keys; an ArtLand value not listed here adds none, so the
            // row keeps only the common keys and UNDEFINED.
            switch (betrieb.ArtLandBetrieb)
            {
                case ArtLand.Inland:
                    zeilenDaten.Add("SVERWALTVERM", EFBetriebsvermoegenBerechnung.TextHoeheVerwaltVermoegen(betrieb.ArtHoeheDesVerwaltVerm));
                    zeilenDaten.Add("STVERWALTVERM", betrieb.NettoVerwaltVerm);

                    // Berechnung des Wertes für Hinzurechnungsbetrag bzw. Abzugsbetrag
                    zeilenDaten.Add("ABFIND", betrieb.Abfindungen ?? 0);
                    // The amount columns depend on Abfindungen. A positive value, say 5000, puts
                    // 5000 into ABFIND, ST_ANZWERT and VK_ANZWERT. Null, zero or a negative value
                    // leaves ABFIND at 0 (or the stored value) and takes ST_ANZWERT and VK_ANZWERT
                    // from Steuerwert and Verkehrswert.
                    if ((betrieb.Abfindungen ?? 0) > 0)
                    {
                        zeilenDaten.Add("ST_ANZWERT", betrieb.Abfindungen);
                        zeilenDaten.Add("VK_ANZWERT", betrieb.Abfindungen);
                    }
                    else
                    {
                        zeilenDaten.Add("ST_ANZWERT", betrieb.Steuerwert);
                        zeilenDaten.Add("VK_ANZWERT", betrieb.Verkehrswert);
                    }
                    break;

                case ArtLand.EUEWRLand:
                    zeilenDaten.Add("SVERWALTVERM", EFBetriebsvermoegenBerechnung.TextHoeheVerwaltVermoegen(betrieb.ArtHoeheDesVerwaltVerm));
                    zeilenDaten.Add("STVERWALTVERM", betrieb.NettoVerwaltVerm);
                    // DBA
                    zeilenDaten.Add("DBA", EFBetriebsvermoegenBerechnung.DBAInfoText(betrieb.IsSteuerbefreitDBA, betrieb.ArtLandBetrieb));
                    // Rows flagged as DBA-exempt get no STVERWALTVERM_DBA key at all, rather than
                    // a zero.
                    if (!betrieb.IsSteuerbefreitDBA)
                    {
                        zeilenDaten.Add("STVERWALTVERM_DBA", betrieb.NettoVerwaltVerm);
                    }
                    break;

                case ArtLand.Ausland:
                    // DBA
                    zeilenDaten.Add("DBA", EFBetriebsvermoegenBerechnung.DBAInfoText(betrieb.IsSteuerbefreitDBA, betrieb.ArtLandBetrieb));
                    // The same rule applies as for EU/EEA rows; foreign rows also carry no
                    // SVERWALTVERM or STVERWALTVERM keys.
                    if (!betrieb.IsSteuerbefreitDBA)
                    {
                        zeilenDaten.Add("STVERWALTVERM_DBA", betrieb.NettoVerwaltVerm);
                    }
                    break;
            }

            // Notwendig, um die Daten in eine XML zu konvertieren
            zeilenDaten.Add("UNDEFINED", "-");
        }

        private void SummenToHash(Hashtable allgemeineAngaben)
        {
            // The key sets of the three total methods do not overlap, so merging them into one
            // table causes no collision; a key the caller had already placed would make Add throw.
            foreach (DictionaryEntry entry in ErmittleInlandSummen())
            {
                allgemeineAngaben.Add(entry.Key, entry.Value);
            }
            foreach (DictionaryEntry entry in ErmittleEUEWRSummen())
            {
                allgemeineAngaben.Add(entry.Key, entry.Value);
            }
            foreach (DictionaryEntry entry in ErmittleAuslandSummen())
            {
                allgemeineAngaben.Add(entry.Key, entry.Value);
            }
        }

        /// <summary>
        /// Ermittelt die Summen für den Ausdruck: Inlandsbetriebe
        /// </summary>
        /// <returns>Die Summen</returns>
        public Hashtable ErmittleInlandSummen()
        {
            Hashtable result = new Hashtable();

            decimal steuerwertBereinigt = 0;
            decimal abfindungenSumme = 0;
            decimal verkehrswert = 0;
            
            decimal abfindungenSummeBereinigt = 0;
            decimal abfindungenSummeSw = 0;
            decimal abfindungenSummeVw = 0;
            decimal anteilVermoegenSumme = 0;
            decimal gesamtNettoVermoegenSumme = 0;
            decimal gesamtNettoVermoegenAb90Summe = 0;


            // Only items with ArtLand.Inland count here; below, a category is "present" when
            // ArtHoeheDesVerwaltVerm is neither NichtVorhanden nor undefined.
            foreach (EFBetriebDaten gegenstand in Gegenstaende)
            {
                if (gegenstand.ArtLandBetrieb == ArtLand.Inland)
                {
                    // S_VERWALT_VERM sums NettoVerwaltVerm for every domestic item whose category
                    // is present, regardless of the DBA flag or Abfindungen.
                    if (gegenstand.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.None && gegenstand.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Undefined)
                    {
                        gesamtNettoVermoegenSumme += gegenstand.NettoVerwaltVerm ?? 0;
                    }

                    // S_ANZ_STWERT_13B sums AnteilBeguenstigt for items whose category is present
                    // and that are not DBA-exempt; AnteilBeguenstigt is added without a null
                    // fallback.
                    if (gegenstand.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.None && gegenstand.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Undefined && !gegenstand.IsSteuerbefreitDBA)
                    {
                        anteilVermoegenSumme += gegenstand.AnteilBeguenstigt;
                    }

                    // Splits items on IsAbfindung: the false branch feeds InlBetriebOhneVzgdSatSw
                    // and InlBetriebOhneVzgdSatVw plus the two dNiBegInl totals, and the true
                    // branch feeds AbfindBetriebOhneVzgdSatSw, S_BETR_ABF_INL_ST and
                    // S_BETR_ABF_INL_VK.
                    if (!EFBetriebsvermoegenBerechnung.IsAbfindung(gegenstand.Abfindungen))
                    {
                        // Nur Taste NettoVerwaltVerm für Summe
                        if (gegenstand.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.None && gegenstand.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Undefined)
                        {
                            abfindungenSummeBereinigt += gegenstand.NettoVerwaltVerm ?? 0;
                        }

                        // Only items whose category is NichtVorhanden add their Steuerwert to the
                        // Ab90 total.
                        if (gegenstand.ArtHoeheDesVerwaltVerm == ArtHoeheDesVerwaltVermoegens.None && gegenstand.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Undefined)
                        {
                            gesamtNettoVermoegenAb90Summe += gegenstand.Steuerwert ?? 0;
                        }

                        steuerwertBereinigt += gegenstand.Steuerwert ?? 0;
                        verkehrswert += gegenstand.Verkehrswert ?? 0;
                    }
                    else
                    {
                        // For example, an item in this branch with Abfindungen 5000, Steuerwert
                        // 800 and Verkehrswert 900 adds 5000, 800 and 900 to the three sums.
                        abfindungenSumme += gegenstand.Abfindungen ?? 0;
                        abfindungenSummeSw += gegenstand.Steuerwert ?? 0;
                        abfindungenSummeVw += gegenstand.Verkehrswert ?? 0;
                    }
                }
            }

            result.Add("InlBetriebOhneVzgdSatSw", steuerwertBereinigt);
            result.Add("dNiBegInlBVVerwaltungsvermSW_E", abfindungenSummeBereinigt);
            result.Add("dNiBegInlBVVerwaltungsvermAb90SW_E", gesamtNettoVermoegenAb90Summe);
            result.Add("S_ANZ_STWERT_13B", anteilVermoegenSumme);
            result.Add("InlBetriebOhneVzgdSatVw", verkehrswert);
            result.Add("AbfindBetriebOhneVzgdSatSw", abfindungenSumme);
            result.Add("S_BETR_ABF_INL_ST", abfindungenSummeSw);
            result.Add("S_BETR_ABF_INL_VK", abfindungenSummeVw);
            result.Add("S_VERWALT_VERM", gesamtNettoVermoegenSumme);

            return result;
        }

        /// <summary>
        /// Ermittelt die Summen für den Ausdruck: EU/EWR-Betriebe
        /// </summary>
        /// <returns>Summen</returns>
        public Hashtable ErmittleEUEWRSummen()
        {
            Hashtable result = new Hashtable();

            decimal steuerwertBereinigt = 0;
            decimal sWEwb = 0;
            decimal verkehrswert = 0;

            decimal nettoVerwaltVerm = 0;
            decimal nettoVermoegenSumme = 0;
            decimal anteilVermoegenSumme = 0;
            decimal gesamtNettoVermoegenAb90Summe = 0;
            decimal schulden = 0;


            foreach (EFBetriebDaten gegenstand in Gegenstaende)
            {
                if (gegenstand.ArtLandBetrieb == ArtLand.EUEWRLand)
                {
                    // Nur Taste NettoVerwaltVerm für Summe
                    if (gegenstand.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.None && gegenstand.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Undefined)
                    {
                        // S_VERWALT_EUEWR_VERM takes NettoVerwaltVerm from every EU/EEA item whose
                        // category is present; only the non-exempt ones also go into
                        // nettoVermoegenSumme, which is reported under two keys.
                        nettoVerwaltVerm += gegenstand.NettoVerwaltVerm ?? 0;

                        if (!gegenstand.IsSteuerbefreitDBA)
                        {
                            nettoVermoegenSumme += gegenstand.NettoVerwaltVerm ?? 0;
                        }
                    }


                    if (gegenstand.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.None && gegenstand.ArtHoeheDesVerwaltVerm != ArtHoeheDesVerwaltVermoegens.Undefined && !gegenstand.IsSteuerbefreitDBA)
                    {
                        anteilVermoegenSumme += gegenstand.AnteilBeguenstigt;
                    }

                    // Steuerwert is split by the DBA flag, while Verkehrswert counts for every
                    // EU/EEA item. For example, an exempt item at 100/150 and a non-exempt item at
                    // 200/250 give EuewrBetriebOhneVzgdSatSw 200, dEWREUBVDBASW_E 100 and
                    // EuewrBetriebOhneVzgdSatVw 400.
                    if (!gegenstand.IsSteuerbefreitDBA)
                    {
                        steuerwertBereinigt += gegenstand.Steuerwert ?? 0;

                    }
                    verkehrswert += gegenstand.Verkehrswert ?? 0;

                    if (gegenstand.IsSteuerbefreitDBA)
                    {
                        sWEwb += gegenstand.Steuerwert ?? 0;
                    }
                }
            }

            result.Add("EuewrBetriebOhneVzgdSatSw", steuerwertBereinigt);
            result.Add("dNiBegEUEWRBVVerwaltungsvermSW_E", nettoVermoegenSumme);
            result.Add("dNiBegEUEWRBVVerwaltungsvermAb90SW_E", gesamtNettoVermoegenAb90Summe);
            result.Add("S_ANZ_STWERT_13B_EUEWR", anteilVermoegenSumme);
            result.Add("EuewrBetriebOhneVzgdSatVw", verkehrswert);
            result.Add("S_SWBETRIEBSCHULDEUEWR", schulden);
            result.Add("S_VERWALT_EUEWR_VERM", nettoVerwaltVerm);
            // dEUEWR_AnzSW_E repeats the value of EuewrBetriebOhneVzgdSatSw, and
            // dNiBegInlBVNettoVermSW_E repeats the value of dNiBegEUEWRBVVerwaltungsvermSW_E.
            result.Add("dEUEWR_AnzSW_E", steuerwertBereinigt);
            result.Add("dNiBegInlBVNettoVermSW_E", nettoVermoegenSumme);
            result.Add("dEWREUBVDBASW_E", sWEwb);

            return result;
        }

        /// <summary>
        /// Ermittelt die Summen für den Ausdruck: Auslandsbetriebe
        /// </summary>
        /// <returns>Die Summen</returns>
        public Hashtable ErmittleAuslandSummen()
        {
            Hashtable result = new Hashtable();

            decimal steuerwertBereinigt = 0;
            decimal verkehrswert = 0;

            decimal gesamtVerkehrswert = 0;
            decimal sWEwb = 0;
            decimal vWEwb = 0;


            foreach (EFBetriebDaten gegenstand in Gegenstaende)
            {
                if (gegenstand.ArtLandBetrieb == ArtLand.Ausland)
                {
                    // The DBA flag sends both values either to the DBA pair or to the adjusted
                    // pair, while gesamtVerkehrswert counts all foreign items. For example, an
                    // exempt item at 100/120 and a non-exempt item at 200/250 give dBVDBASW_E 100,
                    // dBVDBAVW_E 120, dAuslBVSW_E 200, dAuslBVVW_E 250 and
                    // AuslBetriebOhneVzgdSatVw 370.
                    if (gegenstand.IsSteuerbefreitDBA)
                    {
                        sWEwb += gegenstand.Steuerwert ?? 0;
                        vWEwb += gegenstand.Verkehrswert ?? 0;
                    }
                    else
                    {
                        steuerwertBereinigt += gegenstand.Steuerwert ?? 0;
                        verkehrswert += gegenstand.Verkehrswert ?? 0;
                    }

                    gesamtVerkehrswert += gegenstand.Verkehrswert ?? 0;
                }
            }

            result.Add("dAuslBVVW_E", verkehrswert);
            result.Add("AuslBetriebOhneVzgdSatVw", gesamtVerkehrswert);

            result.Add("dAuslBVSW_E", steuerwertBereinigt);
            result.Add("dBVDBASW_E", sWEwb);
            result.Add("dBVDBAVW_E", vWEwb);

            return result;
        }
    }
}
