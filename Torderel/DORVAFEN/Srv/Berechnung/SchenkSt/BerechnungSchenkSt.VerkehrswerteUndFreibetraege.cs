/*
 * Computes the separate figures of a gift tax assessment from decimal inputs, each returned as one
 * value or as a filled Data result object that reports can show. Market values are summed and then
 * reduced by debts, use rights and net fees. The gift's tax values are summed, and relief for
 * rented property is derived from them. Household-goods allowances are capped and then passed on
 * to the business-property steps, and the tax is checked against a maximum of half the base and
 * against a minimum. Most methods are static and stand alone, so callers must pass earlier results
 * into later steps, such as the Hoechstbetrag and Mindestansatz flags into GetFiktiverErwerb. The
 * one instance method, BerechneVerschonungsabschlag13c, chooses its branch from the shared
 * SchenkStGegenstaende state.
 */
using Torderel.DORVAFEN.Srv.Berechnung.UebergreifendErbStSchSt;
using Torderel.DORVAFEN.Srv.Berechnung.Vorerwerbe;
using System;

namespace Torderel.DORVAFEN.Srv.Berechnung.SchenkSt
{
    public sealed partial class BerechnungSchenkSt : IBerechnungSchenkSt
    {
        /// <summary>
        /// Ermittlung Fiktiver Erwerb
        /// </summary>
        /// <param name="steuerwertVorerwerb"></param>
        /// <param name="wertErwerb"></param>
        /// <param name="uebernommeneSchSt"></param>
        /// <param name="fBHausrat"></param>
        /// <param name="fBAndGegenst"></param>
        /// <param name="fB13"></param>
        /// <param name="verschonungsabschlag13A"></param>
        /// <param name="abzugsbetrag13A"></param>
        /// <param name="verschonungsabschlag13c"></param>
        /// <param name="summeDerVorwegabschlaege"></param>
        /// <param name="verschonungsabschlag13DNetto"></param>
        /// <param name="isHoechstbetragAnzusetzen"></param>
        /// <param name="isMindestansatzAnzusetzen"></param>
        /// <param name="diffVorerwerbFb16"></param>
        /// <param name="erwerbStPflGerundet"></param>
        /// <returns></returns>
        private static decimal GetFiktiverErwerb(decimal steuerwertVorerwerb, decimal wertErwerb, decimal uebernommeneSchSt,
                                   decimal fBHausrat, decimal fBAndGegenst, decimal fB13, decimal verschonungsabschlag13A,
                                   decimal abzugsbetrag13A, decimal verschonungsabschlag13c, decimal summeDerVorwegabschlaege,
                                   decimal verschonungsabschlag13DNetto, bool isHoechstbetragAnzusetzen, bool isMindestansatzAnzusetzen,
                                   decimal diffVorerwerbFb16, decimal erwerbStPflGerundet)
        {
            // Starts from the rounded taxable acquisition. This value is kept whenever
            // steuerwertVorerwerb is zero or negative, because both blocks below require a
            // positive prior-acquisition value.
            decimal fiktiverErwerb = erwerbStPflGerundet;

            //Wert des Erwerbs – Hausrat – Wert der anderen beweglichen körperlichen Gegenstände – § 13 Absatz 1 Nummer 2 ErbStG
            if (steuerwertVorerwerb > 0m && !isMindestansatzAnzusetzen)
            {
                // With a positive prior acquisition and no minimum assessment, the acquisition is
                // rebuilt from wertErwerb plus the gift tax taken over, minus every allowance and
                // relief, and finally minus diffVorerwerbFb16. Example: 300000 + 0 − 41000 − 12000
                // − 7000 (all other terms zero) = 240000.
                fiktiverErwerb = wertErwerb + uebernommeneSchSt - fBHausrat - fBAndGegenst - fB13 - verschonungsabschlag13A
                    - abzugsbetrag13A - verschonungsabschlag13c - summeDerVorwegabschlaege - verschonungsabschlag13DNetto - diffVorerwerbFb16;
            }

            // This check runs after the block above, so when the maximum amount applies its result
            // replaces the first one. It is the same sum but keeps diffVorerwerbFb16 in, so the
            // example above would give 247000. It ignores isMindestansatzAnzusetzen and therefore
            // wins even when both flags are set.
            if (steuerwertVorerwerb > 0m & isHoechstbetragAnzusetzen)
            {
                fiktiverErwerb = wertErwerb + uebernommeneSchSt - fBHausrat - fBAndGegenst - fB13 - verschonungsabschlag13A
                    - abzugsbetrag13A - verschonungsabschlag13c - summeDerVorwegabschlaege - verschonungsabschlag13DNetto;
            }

            // The result is one of three things: erwerbStPflGerundet unchanged, the sum with
            // diffVorerwerbFb16 deducted, or the sum without that deduction.
            return fiktiverErwerb;
        }
        
        /// <summary>
        /// Berechnung Hoechstbetrag
        /// </summary>
        /// <param name="erwerbFuerMindestansatz"></param>
        /// <param name="steuerZuZahlen"></param>
        /// <returns></returns>
        public static Data.SchenkStBerechnungHoechstbetrag BerechnungHoechstbetrag(decimal erwerbFuerMindestansatz,decimal steuerZuZahlen)
        {
            // Caps the tax at half of erwerbFuerMindestansatz and reports whether the cap was
            // used.
            var result = new Data.SchenkStBerechnungHoechstbetrag();
            // Halving and then flooring keeps the cap at or below half the base. Example: 100001 /
            // 2 = 50000.5, which is floored to 50000.
            result.Hoechstbetrag = Math.Floor(erwerbFuerMindestansatz / 2);
            // A zero tax passes through unchanged and never sets the flag, even when the cap is
            // zero or negative.
            if (steuerZuZahlen == 0)
            {
                result.FestzusetzendeSchStNachHoechstbetrag = steuerZuZahlen;
                result.IsHoechstbetragAnzusetzen = false;
            }
            else if (steuerZuZahlen <= result.Hoechstbetrag)
            {
                // A tax at or below the cap, including one exactly equal to it, is assessed as it
                // is, and the flag stays false.
                result.FestzusetzendeSchStNachHoechstbetrag = steuerZuZahlen;
                result.IsHoechstbetragAnzusetzen = false;
            }
            else
            {
                // Only a tax above the cap is replaced by the cap. Example: a cap of 50000 and a
                // tax of 60000 give 50000 with IsHoechstbetragAnzusetzen true. This flag has the
                // same name as the isHoechstbetragAnzusetzen parameter of GetFiktiverErwerb.
                result.FestzusetzendeSchStNachHoechstbetrag = result.Hoechstbetrag;
                result.IsHoechstbetragAnzusetzen = true;
            }
            return result;
        }

        /// <summary>
        /// Berechnung Mindestansatz
        /// </summary>
        /// <param name="steuerNachHaerteVorTarif"></param>
        /// <param name="steuerNachTarifbegrenzung"></param>
        /// <param name="erwerbFuerMindestansatz"></param>
        /// <param name="persoenlFreibetrag"></param>
        /// <param name="stSatzErwerbAnz"></param>
        /// <param name="stKl"></param>
        /// <param name="aufteilungsschluessel"></param>
        /// <param name="untereWertgrenze"></param>
        /// <param name="anrechenbAuslSteuer"></param>
        /// <param name="steuerZuZahlen"></param>
        /// <returns></returns>
        public static Data.SchenkStBerechnungMindestansatz BerechnungMindestansatz(decimal steuerNachHaerteVorTarif, decimal steuerNachTarifbegrenzung,
                                                 decimal erwerbFuerMindestansatz, decimal persoenlFreibetrag, decimal stSatzErwerbAnz,
                                                 Torderel.DORVAFEN.Basis.Definitions.Steuerklasse stKl,decimal aufteilungsschluessel,decimal untereWertgrenze,
                                                 decimal anrechenbAuslSteuer,decimal steuerZuZahlen)
        {
            // Computes a minimum tax on erwerbFuerMindestansatz after the personal allowance and
            // keeps the higher of that minimum and steuerZuZahlen. The two tax amounts passed in
            // are only copied into the result for the report.
            var result = new Data.SchenkStBerechnungMindestansatz();
            // SteuerklasseFuerExpertise is set to zero here and overwritten with stSatzErwerbAnz
            // further down. It and StSatzErwerbAnz therefore both end up holding the rate that was
            // passed in.
            result.SteuerklasseFuerExpertise = 0m;
            result.SteuerNachHaerteVorTarifFuerBerechnungPara23 = steuerNachHaerteVorTarif;
            result.SteuerNachTarifbegrenzungFuerBerechnungPara23 = steuerNachTarifbegrenzung;
            // The personal allowance is subtracted and a negative remainder is clamped to zero. An
            // allowance larger than the base therefore gives a minimum computed on zero.
            result.ErwerbFuerMindestansatzNachFb16 = erwerbFuerMindestansatz - persoenlFreibetrag;
            if (result.ErwerbFuerMindestansatzNachFb16 < 0)
            {
                result.ErwerbFuerMindestansatzNachFb16 = 0;
            }
            // Rounds down to full hundreds by dividing, flooring and multiplying. Example: 612345
            // − 500000 = 112345; divided by 100 gives 1123.45, floored to 1123, times 100 gives
            // 112300.
            result.ErwerbFuerMindestansatzNachFb16 = result.ErwerbFuerMindestansatzNachFb16 / 100;
            result.ErwerbFuerMindestansatzNachFb16 = Math.Floor(result.ErwerbFuerMindestansatzNachFb16);
            result.ErwerbFuerMindestansatzNachFb16 = result.ErwerbFuerMindestansatzNachFb16 * 100;
            // The rounded amount becomes the relevant acquisition. It is handed to BerStEchteStKl
            // with the actual tax class, and that call's SteuerNachHaerteVorTarif becomes the
            // minimum tax before the tariff limitation.
            result.MassgeblErwerb = result.ErwerbFuerMindestansatzNachFb16;
            result.SteuerklasseFuerExpertise = stSatzErwerbAnz;
            result.BerStEchteStKl = BerStEchteStKl(result.MassgeblErwerb, stKl);
            result.StSatzErwerbAnz = result.SteuerklasseFuerExpertise;
            result.SteuerMindestansatzVorTarifbegrenzung = result.BerStEchteStKl.SteuerNachHaerteVorTarif;
            if (stKl != Basis.Definitions.Steuerklasse.I)
            {
                result.SteuerSteuerklasseIIoderIIIMindestansatz = Math.Ceiling(result.SteuerMindestansatzVorTarifbegrenzung * aufteilungsschluessel);
                // UntereWertgrenzeMindestansatzStKlI and StSatzUWGMindestansatzStKlI are stored
                // for the report and are not used again in this method.
                result.UntereWertgrenzeMindestansatzStKlI = BerechnungVorerwerbe.UntereWertegrenze(result.ErwerbFuerMindestansatzNachFb16);
                result.StSatzUWGMindestansatzStKlI = BerechnungVorerwerbe.StSatzUwg(untereWertgrenze, Basis.Definitions.Steuerklasse.I);
                result.StSatzVorerwerbStMindestansatzStKlI = BerechnungVorerwerbe.StSatz(result.ErwerbFuerMindestansatzNachFb16, Basis.Definitions.Steuerklasse.I);
                result.SteuerStklasseIMindestansatz = Math.Floor(result.ErwerbFuerMindestansatzNachFb16 * result.StSatzVorerwerbStMindestansatzStKlI / 100 * aufteilungsschluessel);
                result.AbzugsbetragMindestansatz = result.SteuerSteuerklasseIIoderIIIMindestansatz - result.SteuerStklasseIMindestansatz;
            }
            else
            {
                result.AbzugsbetragMindestansatz = 0m;
            }
            // Creditable foreign tax is deducted after the offset. No clamp to zero is applied, so
            // this amount can be negative.
            result.SteuerAufMindestansatz = result.SteuerMindestansatzVorTarifbegrenzung - result.AbzugsbetragMindestansatz - anrechenbAuslSteuer;
            // The higher amount is assessed. On a tie, steuerZuZahlen is kept and
            // IsMindestansatzAnzusetzen stays false; this flag has the same name as the
            // isMindestansatzAnzusetzen parameter of GetFiktiverErwerb.
            if (result.SteuerAufMindestansatz > steuerZuZahlen)
            {
                result.FestzusetzendeSteuerNachMindestansatz = result.SteuerAufMindestansatz;
                result.IsMindestansatzAnzusetzen = true;
            }
            else
            {
                result.FestzusetzendeSteuerNachMindestansatz = steuerZuZahlen;
                result.IsMindestansatzAnzusetzen = false;
            }
            return result;
        }

        /// <summary>
        /// Berechnung Zuwendung
        /// </summary>
        /// <param name="mittelbareSw"></param>
        /// <param name="kostenGeb"></param>
        /// <param name="kostenSchenker"></param>
        /// <param name="beg13DInlGrundSw"></param>
        /// <param name="beg13DEuewrGrundSw"></param>
        /// <param name="uebertragDritte13D"></param>
        /// <param name="stBKostenSchenker"></param>
        /// <param name="inlLuFSw"></param>
        /// <param name="auslLuFSw"></param>
        /// <param name="inlGrundSw"></param>
        /// <param name="auslGrundSw"></param>
        /// <param name="inlBvSw"></param>
        /// <param name="auslBvSw"></param>
        /// <param name="bvAbfindSw"></param>
        /// <param name="abfindNiNoAntSw"></param>
        /// <param name="uebrVermRw"></param>
        /// <param name="euewrLufSw"></param>
        /// <param name="euewrGrundSw"></param>
        /// <param name="euewrBvSw"></param>
        /// <param name="euewrNiNoAntSw"></param>
        /// <param name="euewrNoAntSw"></param>
        /// <param name="inlNiNoAntSw"></param>
        /// <param name="auslNiNoAntSw"></param>
        /// <param name="inlNoAntSw"></param>
        /// <param name="auslNoAntSw"></param>
        /// <param name="niessbrauch3KeinBegLuFundKapWert"></param>
        /// <returns></returns>
        public static Data.SchenkStZuwendung BerechnungZuwendung(decimal mittelbareSw, decimal kostenGeb, decimal kostenSchenker,
                                               decimal beg13DInlGrundSw, decimal beg13DEuewrGrundSw, decimal uebertragDritte13D,
                                               decimal stBKostenSchenker, decimal inlLuFSw, decimal auslLuFSw, decimal inlGrundSw,
                                               decimal auslGrundSw, decimal inlBvSw, decimal auslBvSw, decimal bvAbfindSw,
                                               decimal abfindNiNoAntSw, decimal uebrVermRw, decimal euewrLufSw, decimal euewrGrundSw,
                                               decimal euewrBvSw, decimal euewrNiNoAntSw, decimal euewrNoAntSw, decimal inlNiNoAntSw,
                                               decimal auslNiNoAntSw, decimal inlNoAntSw, decimal auslNoAntSw, decimal niessbrauch3KeinBegLuFundKapWert)
        {
            // Sums the tax values of all asset groups in the gift, covering the Inl, Ausl and
            // Euewr variants of each group, and derives the related cost figures and the 13d
            // relief for rented property.
            var result = new Data.SchenkStZuwendung();
            // Every tax value is added, including mittelbareSw. No debts are deducted at this
            // point.
            result.Zuwendung = inlLuFSw + auslLuFSw + euewrLufSw
                + inlGrundSw + auslGrundSw + euewrGrundSw
                + inlBvSw + auslBvSw + euewrBvSw + bvAbfindSw
                + inlNiNoAntSw + auslNiNoAntSw + euewrNiNoAntSw + abfindNiNoAntSw
                + inlNoAntSw + auslNoAntSw + euewrNoAntSw
                + uebrVermRw + mittelbareSw;
            // This is taken before the clamp below, so ZuwendungOhneMittelbare can be negative
            // while Zuwendung cannot.
            result.ZuwendungOhneMittelbare = result.Zuwendung - mittelbareSw;
            // A negative total is clamped to zero.
            if (result.Zuwendung < 0)
            {
                result.Zuwendung = 0;
            }
            // Costs borne by the donor are taken out of kostenGeb. The difference is negative if
            // kostenSchenker is larger.
            result.KostenGebuehrenNetto = kostenGeb - kostenSchenker;
            // After the clamp Zuwendung is never negative, so SwFreigebigeZuw always ends up equal
            // to it.
            if (result.Zuwendung > 0)
            {
                result.SwFreigebigeZuw = result.Zuwendung;
            }
            else
            {
                result.SwFreigebigeZuw = 0;
            }
            // Rented property from both groups is summed and then reduced by what passes to third
            // parties.
            result.VermietetesGrundvermoegenInlUndEuewr = beg13DInlGrundSw + beg13DEuewrGrundSw;
            result.VermietetesGrundvermoegenInlUndEuewrNachAbzugUebertragDritte = result.VermietetesGrundvermoegenInlUndEuewr - uebertragDritte13D;
            // Only the third argument carries data: the same reduced rented-property amount,
            // unrounded. The other inputs are fixed at 1, 1, zeros and null.
            result.Verschonungsabschlag13d = FachmethodeVerschonungsabschlag13d.BerechnungVerschonungsabschlag13d(1, 1, beg13DInlGrundSw + beg13DEuewrGrundSw - uebertragDritte13D, 0m, 0m, 0m, 0m, 0m, 0m, 0m, default(decimal?));
            // The donor-borne costs and stBKostenSchenker are added on top of the gift value.
            result.Zwischensumme = result.SwFreigebigeZuw + kostenSchenker + stBKostenSchenker;
            // The niessbrauch value is rounded down and kostenGeb is rounded up. Example: 1234.5
            // becomes 1234 and 1235.
            result.AbzugsfNiessbrauch = Math.Floor(niessbrauch3KeinBegLuFundKapWert);
            result.AbzugsfKosten = Math.Ceiling(kostenGeb);
            return result;
        }
        
        /// <summary>
        /// Ermittlung Schulden NiBegEuewrNiNoAntSw
        /// </summary>
        /// <param name="schuldNiBegEuewrNiNoAntVerwaltVermSw"></param>
        /// <param name="schuldNiBegEuewrNiNoAntNettoVermSw"></param>
        /// <param name="schuldNiBegEuewrNiNoAntSw"></param>
        /// <returns></returns>
        private static decimal GetSummeSchuldNiBegEuewrNiNoAntSw(decimal schuldNiBegEuewrNiNoAntVerwaltVermSw, decimal schuldNiBegEuewrNiNoAntNettoVermSw, decimal schuldNiBegEuewrNiNoAntSw)
        {
            // Adds the three debt parts of the NiBegEuewrNiNoAnt group without rounding or
            // clamping. The three helpers below do the same for their own groups.
            return (schuldNiBegEuewrNiNoAntVerwaltVermSw + schuldNiBegEuewrNiNoAntNettoVermSw + schuldNiBegEuewrNiNoAntSw);
        }

        /// <summary>
        /// Ermittlung Schulden NiBegEuewrNoAntSw
        /// </summary>
        /// <param name="schuldNiBegEuewrNoAntVerwaltVermSw"></param>
        /// <param name="schuldNiBegEuewrNoAntNettoVermSw"></param>
        /// <param name="schuldNiBegEuewrNoAntSw"></param>
        /// <returns></returns>
        private static decimal GetSummeSchuldNiBegEuewrNoAntSw(decimal schuldNiBegEuewrNoAntVerwaltVermSw, decimal schuldNiBegEuewrNoAntNettoVermSw, decimal schuldNiBegEuewrNoAntSw)
        {
            // Same three-part sum for the NiBegEuewrNoAnt group.
            return (schuldNiBegEuewrNoAntVerwaltVermSw + schuldNiBegEuewrNoAntNettoVermSw + schuldNiBegEuewrNoAntSw);
        }

        /// <summary>
        /// Ermittlung Schulden NiBegInlNiNoAntSw
        /// </summary>
        /// <param name="schuldNiBegInlNiNoAntVerwaltVermSw"></param>
        /// <param name="schuldNiBegInlNiNoAntNettoVermSw"></param>
        /// <param name="schuldNiBegInlNiNoAntSw"></param>
        /// <returns></returns>
        private static decimal GetSummeSchuldNiBegInlNiNoAntSw(decimal schuldNiBegInlNiNoAntVerwaltVermSw, decimal schuldNiBegInlNiNoAntNettoVermSw, decimal schuldNiBegInlNiNoAntSw)
        {
            // Same three-part sum for the NiBegInlNiNoAnt group.
            return (schuldNiBegInlNiNoAntVerwaltVermSw + schuldNiBegInlNiNoAntNettoVermSw + schuldNiBegInlNiNoAntSw);
        }

        /// <summary>
        /// Ermittlung Schulden NiBegInlNoAntSw
        /// </summary>
        /// <param name="schuldNiBegInlNoAntVerwaltVermSw"></param>
        /// <param name="schuldNiBegInlNoAntNettoVermSw"></param>
        /// <param name="schuldNiBegInlNoAntSw"></param>
        /// <returns></returns>
        private static decimal GetSummeSchuldNiBegInlNoAntSw(decimal schuldNiBegInlNoAntVerwaltVermSw, decimal schuldNiBegInlNoAntNettoVermSw, decimal schuldNiBegInlNoAntSw)
        {
            // Same three-part sum for the NiBegInlNoAnt group.
            return (schuldNiBegInlNoAntVerwaltVermSw + schuldNiBegInlNoAntNettoVermSw + schuldNiBegInlNoAntSw);
        }

        /// <summary>
        /// Verkehrswerte
        /// </summary>
        /// <param name="resultWertDesErwerbs"></param>
        /// <param name="inlLufVw"></param>
        /// <param name="euewrLufVw"></param>
        /// <param name="auslLufVw"></param>
        /// <param name="inlGrundVw"></param>
        /// <param name="euewrGrundVw"></param>
        /// <param name="auslGrundVw"></param>
        /// <param name="inlBetriebVw"></param>
        /// <param name="euewrBetriebVw"></param>
        /// <param name="auslBetriebVw"></param>
        /// <param name="abfindungBetriebVw"></param>
        /// <param name="inlNiNoAntVw"></param>
        /// <param name="euewrNiNoAntVw"></param>
        /// <param name="auslNiNoAntVw"></param>
        /// <param name="inlNoAntVw"></param>
        /// <param name="euewrNoAntVw"></param>
        /// <param name="auslNoAntVw"></param>
        /// <param name="abfindungNiNoAntVw"></param>
        /// <param name="inlWertpapiVw"></param>
        /// <param name="auslWertpapiVw"></param>
        /// <param name="kapforderVw"></param>
        /// <param name="versicherVw"></param>
        /// <param name="rentenVw"></param>
        /// <param name="zahlmitVw"></param>
        /// <param name="edelmetVw"></param>
        /// <param name="hausratVw"></param>
        /// <param name="andBeweglKoerperlGgstVw"></param>
        /// <param name="andGgst1312Vw"></param>
        /// <param name="rechteVw"></param>
        /// <param name="mittelbareVw"></param>
        /// <param name="sonstigerErwerbAusEinzelerfassungVw"></param>
        /// <param name="sonstigerErwerbVw"></param>
        /// <returns></returns>
        public static decimal BerechneVerkehrswerte(Data.SchenkStWertDesErwerbs resultWertDesErwerbs, decimal inlLufVw, decimal euewrLufVw,
                                  decimal auslLufVw, decimal inlGrundVw, decimal euewrGrundVw, decimal auslGrundVw, decimal inlBetriebVw,
                                  decimal euewrBetriebVw, decimal auslBetriebVw, decimal abfindungBetriebVw, decimal inlNiNoAntVw,
                                  decimal euewrNiNoAntVw, decimal auslNiNoAntVw, decimal inlNoAntVw, decimal euewrNoAntVw, decimal auslNoAntVw,
                                  decimal abfindungNiNoAntVw, decimal inlWertpapiVw, decimal auslWertpapiVw, decimal kapforderVw,
                                  decimal versicherVw, decimal rentenVw, decimal zahlmitVw, decimal edelmetVw, decimal hausratVw,
                                  decimal andBeweglKoerperlGgstVw, decimal andGgst1312Vw, decimal rechteVw, decimal mittelbareVw,
                                  decimal sonstigerErwerbAusEinzelerfassungVw, decimal sonstigerErwerbVw)
        {
            // The target object is checked first, because the total is written into it.
            Framework.Diagnostics.Guard.ArgumentNotNull(resultWertDesErwerbs, "resultWertDesErwerbs");

            // Adds all market values without rounding or clamping. The total is stored on the
            // passed object and also returned.
            resultWertDesErwerbs.Verkehrswert = inlLufVw
                + euewrLufVw
                + auslLufVw
                + inlGrundVw
                + euewrGrundVw
                + auslGrundVw
                + inlBetriebVw
                + euewrBetriebVw
                + auslBetriebVw
                + abfindungBetriebVw
                + inlNiNoAntVw
                + euewrNiNoAntVw
                + auslNiNoAntVw
                + inlNoAntVw
                + euewrNoAntVw
                + auslNoAntVw
                + abfindungNiNoAntVw
                + inlWertpapiVw
                + auslWertpapiVw
                + kapforderVw
                + versicherVw
                + rentenVw
                + zahlmitVw
                + edelmetVw
                + hausratVw
                + andBeweglKoerperlGgstVw
                + andGgst1312Vw
                + rechteVw
                + mittelbareVw
                + sonstigerErwerbAusEinzelerfassungVw
                + sonstigerErwerbVw;
            return resultWertDesErwerbs.Verkehrswert;
        }

        /// <summary>
        /// VW aus Vermögen übernommene Schulden
        /// </summary>
        /// <param name="schuldInlGrundVw"></param>
        /// <param name="schuldEuewrGrundVw"></param>
        /// <param name="schuldAuslGrundVw"></param>
        /// <param name="schuldInlNiNoAntVw"></param>
        /// <param name="schuldEuewrNiNoAntVw"></param>
        /// <param name="schuldAuslNiNoAntVw"></param>
        /// <param name="schuldInlNoAntVw"></param>
        /// <param name="schuldEuewrNoAntVw"></param>
        /// <param name="schuldAuslNoAntVw"></param>
        /// <param name="schuldAndBeweglKoerperlGgstVw"></param>
        /// <param name="schuldAndGgst1312Vw"></param>
        /// <returns></returns>
        public static decimal BerechneAusVermoegenUebernSchuldenVw(decimal schuldInlGrundVw, decimal schuldEuewrGrundVw, decimal schuldAuslGrundVw,
                                       decimal schuldInlNiNoAntVw, decimal schuldEuewrNiNoAntVw, decimal schuldAuslNiNoAntVw,
                                       decimal schuldInlNoAntVw, decimal schuldEuewrNoAntVw, decimal schuldAuslNoAntVw,
                                       decimal schuldAndBeweglKoerperlGgstVw, decimal schuldAndGgst1312Vw)
        {
            // A plain sum of the debt market values taken over from the assets. Nothing is
            // clamped, so negative inputs lower the total.
            return (schuldInlGrundVw + schuldEuewrGrundVw + schuldAuslGrundVw + schuldInlNiNoAntVw + schuldEuewrNiNoAntVw + schuldAuslNiNoAntVw
                + schuldInlNoAntVw + schuldEuewrNoAntVw + schuldAuslNoAntVw + schuldAndBeweglKoerperlGgstVw + schuldAndGgst1312Vw);
        }

        /// <summary>
        /// VW Bereicherung
        /// </summary>
        /// <param name="verkehrswert"></param>
        /// <param name="gegenleistungenVerbindlichkeitenVw"></param>
        /// <param name="verpflichtungVw"></param>
        /// <param name="lastenVw"></param>
        /// <param name="sonstigeSchuldenVw"></param>
        /// <param name="ausVermoegenUebernSchuldenVw"></param>
        /// <returns></returns>
        public static decimal BerechneVerkehrswertBereicherung(decimal verkehrswert, decimal gegenleistungenVerbindlichkeitenVw,
                                               decimal verpflichtungVw, decimal lastenVw, decimal sonstigeSchuldenVw,
                                               decimal ausVermoegenUebernSchuldenVw)
        {
            // Deducts counter-performance, obligations, burdens, other debts and the debts taken
            // over from the total market value, and the result may be negative.
            // ausVermoegenUebernSchuldenVw matches what BerechneAusVermoegenUebernSchuldenVw
            // returns.
            return (verkehrswert - gegenleistungenVerbindlichkeitenVw - verpflichtungVw - lastenVw - sonstigeSchuldenVw - ausVermoegenUebernSchuldenVw);
        }

        /// <summary>
        /// Netto VW Schenkung
        /// </summary>
        /// <param name="verkehrswertBereicherung"></param>
        /// <param name="niessbrauchGesamtVw"></param>
        /// <param name="kostenGebuehrenNetto"></param>
        /// <returns></returns>
        public static decimal BerechneNettoverkehrswertSchenkung(decimal verkehrswertBereicherung, decimal niessbrauchGesamtVw, decimal kostenGebuehrenNetto)
        {
            Framework.Diagnostics.Guard.ArgumentNotNull(verkehrswertBereicherung, "verkehrswertBereicherung");
            Framework.Diagnostics.Guard.ArgumentNotNull(niessbrauchGesamtVw, "niessbrauchGesamtVw");
            Framework.Diagnostics.Guard.ArgumentNotNull(kostenGebuehrenNetto, "kostenGebuehrenNetto");

            // Subtracts the niessbrauch total and the net fees from the enrichment, with no
            // rounding or clamping. kostenGebuehrenNetto has the same name as the
            // KostenGebuehrenNetto figure set in BerechnungZuwendung.
            return (verkehrswertBereicherung - niessbrauchGesamtVw - kostenGebuehrenNetto);
        }

        /// <summary>
        /// Wert des Erwerbs
        /// </summary>
        /// <param name="wertDerZugewendetenVermoegensgegenstaendeAbzueglVerbindlichkeitenEtcSw"></param>
        /// <param name="abzugsfKosten"></param>
        /// <param name="stBKosten"></param>
        /// <param name="kostenSchenker"></param>
        /// <param name="stBKostenSchenker"></param>
        /// <returns></returns>
        public static decimal WertDesErwerbsFeststellen(decimal wertDerZugewendetenVermoegensgegenstaendeAbzueglVerbindlichkeitenEtcSw,
                                         decimal abzugsfKosten, decimal stBKosten, decimal kostenSchenker, decimal stBKostenSchenker)
        {
            // Deductible costs and stBKosten are removed and the donor's own costs are added back.
            // Example: 100000 − 1500 − 500 + 800 + 200 = 99000.
            return (wertDerZugewendetenVermoegensgegenstaendeAbzueglVerbindlichkeitenEtcSw - abzugsfKosten - stBKosten + kostenSchenker + stBKostenSchenker);
        }

        /// <summary>
        /// Persönlicher Freibetrag nach Steuerklasse
        /// </summary>
        /// <param name="stKl"></param>
        /// <returns></returns>
        public static decimal GetPersoenlFreibetrag(Basis.Definitions.SteuerklasseInternFuerPersFb stKl)
        {
            // An enum value that matches no case below leaves the allowance at zero.
            decimal fbPers = default(decimal);

            switch (stKl)
            {
                // Children (02) get the same amount as children of deceased children (03), class II (05) the same as class III (06).
                case Basis.Definitions.SteuerklasseInternFuerPersFb.EhegatteLebenspartner_01:
                    fbPers = 500000;
                    break;
                case Basis.Definitions.SteuerklasseInternFuerPersFb.Kinder_02:
                    fbPers = 400000;
                    break;
                case Basis.Definitions.SteuerklasseInternFuerPersFb.KinderVorverstorbenerKinder_03:
                    fbPers = 400000;
                    break;
                case Basis.Definitions.SteuerklasseInternFuerPersFb.SonstigePersonenMitSteuerklasseI_04:
                    fbPers = 100000;
                    break;
                case Basis.Definitions.SteuerklasseInternFuerPersFb.PersonMitSteuerklasseII_05:
                    fbPers = 20000;
                    break;
                case Basis.Definitions.SteuerklasseInternFuerPersFb.UebrigePersonMitSteuerklasseIII_06:
                    fbPers = 20000;
                    break;
                case Basis.Definitions.SteuerklasseInternFuerPersFb.KindLebendesKind_07:
                    fbPers = 200000;
                    break;
            }
            return fbPers;
        }

        /// <summary>
        /// Freibetrag für Hausrat
        /// </summary>
        /// <param name="stKl"></param>
        /// <param name="hausratNachVerbrauch"></param>
        /// <param name="hausratUndAndGegenSt"></param>
        /// <param name="andGegenStNachVerbrauch"></param>
        /// <param name="intStKl"></param>
        /// <param name="fbHausratNachVerbrauch"></param>
        /// <param name="hausratAndGegenSt"></param>
        /// <param name="fbAndGegenStNachVerbrauch"></param>
        /// <param name="zuwendung"></param>
        /// <param name="begVermRw"></param>
        /// <param name="isOptionsantrag13A100Prozent"></param>
        /// <param name="anspruchFreibetrag"></param>
        /// <param name="sWFreigebigeZuw"></param>
        /// <param name="isDKlausel"></param>
        /// <param name="uebertragDritte"></param>
        /// <param name="summeDerVorwegabschlaege"></param>
        /// <param name="isAntrag28a"></param>
        /// <returns></returns>
        public static Data.SchenkStFBHausrat GetFbHausrat(Basis.Definitions.Steuerklasse stKl, decimal hausratNachVerbrauch, decimal hausratUndAndGegenSt,
                               decimal andGegenStNachVerbrauch, Basis.Definitions.SteuerklasseInternFuerPersFb intStKl,
                               decimal fbHausratNachVerbrauch, decimal hausratAndGegenSt, decimal fbAndGegenStNachVerbrauch,
                               decimal zuwendung, decimal begVermRw, bool isOptionsantrag13A100Prozent, bool anspruchFreibetrag,
                               decimal sWFreigebigeZuw, bool isDKlausel, decimal uebertragDritte, decimal summeDerVorwegabschlaege,
                               bool isAntrag28a)
        {
            // Caps the household-goods and other-item allowances by tax class and by the remaining
            // limits passed in. It then clamps them at zero and hands the result on to the quota
            // and 13a steps.
            var result = new Data.SchenkStFBHausrat();
            if (stKl == Basis.Definitions.Steuerklasse.I)
            {
                result.FbHausratUndAndGegenst = 0;
                if (hausratNachVerbrauch > 41000)
                {
                    result.FbHausrat = 41000;
                }
                else
                {
                    result.FbHausrat = hausratNachVerbrauch;
                }
                if (andGegenStNachVerbrauch > 12000)
                {
                    result.FbAndGegenst = 12000;
                }
                else
                {
                    result.FbAndGegenst = andGegenStNachVerbrauch;
                }
            }
            if (stKl > Basis.Definitions.Steuerklasse.I)
            {
                if (intStKl == Basis.Definitions.SteuerklasseInternFuerPersFb.EhegatteLebenspartner_01)
                {
                    result.FbHausratUndAndGegenst = 0;
                    if (hausratNachVerbrauch > 41000)
                    {
                        result.FbHausrat = 41000;
                    }
                    else
                    {
                        result.FbHausrat = hausratNachVerbrauch;
                    }
                    if (andGegenStNachVerbrauch > 12000)
                    {
                        result.FbAndGegenst = 12000;
                    }
                    else
                    {
                        result.FbAndGegenst = andGegenStNachVerbrauch;
                    }
                }
                else if (hausratUndAndGegenSt > 12000)
                {
                    // The combined cap is written to both FbHausrat and FbHausratUndAndGegenst.
                    // Example: an input of 15000 gives 12000 for both.
                    result.FbHausrat = 12000;
                    result.FbHausratUndAndGegenst = 12000;
                }
                else
                {
                    result.FbHausrat = hausratUndAndGegenSt;
                    result.FbHausratUndAndGegenst = hausratUndAndGegenSt;
                }
            }
            // The upper limits come from the remaining amounts passed in. The household and
            // other-item limits are rounded up; the combined limit is taken as it is.
            result.FbHausratMax = Math.Ceiling(fbHausratNachVerbrauch);
            result.FbHausratUndAndGegenStMax = hausratAndGegenSt;
            result.FbAndGegenstMax = Math.Ceiling(fbAndGegenStNachVerbrauch);
            //Begrenzung auf max persönlichen Freibetrag
            if (stKl == Basis.Definitions.Steuerklasse.I && result.FbHausrat > result.FbHausratMax)
            {
                result.FbHausrat = result.FbHausratMax;
            }
            // When the combined allowance exceeds its limit, FbHausrat is set to the same reduced
            // value, keeping the two equal. Example: 12000 with a limit of 8000 gives 8000 for
            // both.
            if (result.FbHausratUndAndGegenst > result.FbHausratUndAndGegenStMax)
            {
                result.FbHausratUndAndGegenst = result.FbHausratUndAndGegenStMax;
                result.FbHausrat = result.FbHausratUndAndGegenst;
            }
            if (result.FbAndGegenst > result.FbAndGegenstMax)
            {
                result.FbAndGegenst = result.FbAndGegenstMax;
            }
            //persFb kann negativ werden wenn die drei Werte (FbHausrat,FbAndGegenst,FbHausratAndGegenst) aus Tabelle B über dem persFb liegen
            //  Es sollte bei 0 abgekappt werden
            if (result.FbHausrat < 0)
            {
                result.FbHausrat = 0;
            }
            if (result.FbAndGegenst < 0)
            {
                result.FbAndGegenst = 0;
            }
            if (result.FbHausratUndAndGegenst < 0)
            {
                result.FbHausratUndAndGegenst = 0;
            }
            // Verschonungsabschlag13a is reset before the 13a step. That step receives the whole
            // result object and returns an object that replaces result.
            result.Verschonungsabschlag13a = 0;

            // QuoteBegVermoegen must be filled before the 13a step runs, because that step
            // receives result as input.
            result.QuoteBegVermoegen = VerhaeltnisDerBereicherungFeststellen(zuwendung, begVermRw, uebertragDritte);
            result = BegVermoegenNachBeruecksichtigung13AErmitteln(result, isOptionsantrag13A100Prozent, begVermRw, anspruchFreibetrag,
                                                   sWFreigebigeZuw, isDKlausel, summeDerVorwegabschlaege, isAntrag28a);

            return result;
        }

        /// <summary>
        /// Verschonungsabschlag 13c
        /// </summary>
        /// <param name="beg13aVerm"></param>
        /// <param name="summeDerVorwegabschlaege"></param>
        /// <param name="IsOptionsantrag100Prozent"></param>
        /// <param name="IsDKlausel"></param>
        /// <param name="antragsgrenzeFuer13cBeiAntragAuf100ProzSchSt"></param>
        /// <param name="beg13aVermoegenBis20ProzOhneVorwegabschlag"></param>
        /// <returns></returns>
        public Data.SchenkStVerschonungsabschlag13cGrosserwerb BerechneVerschonungsabschlag13c(decimal beg13aVerm, decimal summeDerVorwegabschlaege,
                                                             bool IsOptionsantrag100Prozent, bool IsDKlausel,
                                                             decimal antragsgrenzeFuer13cBeiAntragAuf100ProzSchSt,
                                                             decimal beg13aVermoegenBis20ProzOhneVorwegabschlag)
        {

            // Computes the 13c relief for large acquisitions. The rate drops by one point for each
            // full 750000 above 26000000, starting from a base of 85 or 100. The branch is chosen
            // by the instance's SchenkStGegenstaende.IsOptionsantrag13a100Prozent, while the base
            // rate comes from the IsOptionsantrag100Prozent and IsDKlausel parameters, so the two
            // are read separately.
            var result = new Data.SchenkStVerschonungsabschlag13cGrosserwerb();


            if (!this.SchenkStGegenstaende.IsOptionsantrag13a100Prozent)
            {
                // In this branch the Vorwegabschlaege are deducted first. The 26000000 test and
                // the excess both use the amount after that deduction.
                result.BeguenstigtesVermoegen13aNachAbzugVorwegabschlag = beg13aVerm - summeDerVorwegabschlaege;
                if (result.BeguenstigtesVermoegen13aNachAbzugVorwegabschlag > 26000000)
                {
                    result.Den26MioUebersteigendenBetragSw = result.BeguenstigtesVermoegen13aNachAbzugVorwegabschlag - 26000000;
                    // Example: beg13aVerm of 30000000 with no Vorwegabschlag leaves an excess of
                    // 4000000; 4000000 / 750000 = 5.33, floored to 5 points.
                    result.KuerzungProzPunkte = Math.Floor(result.Den26MioUebersteigendenBetragSw / 750000);
                    // In this branch points above 85 are capped at 85, which on the 85 base leaves
                    // a rate of zero.
                    if (result.KuerzungProzPunkte > 85)
                    {
                        if (!this.SchenkStGegenstaende.IsOptionsantrag13a100Prozent)
                        {
                            result.KuerzungProzPunkte = 85;
                        }
                        else
                        {
                            result.KuerzungProzPunkte = 100;
                        }
                    }
                }
                // The 100 base applies only with the option parameter set and no D clause; every
                // other combination uses the 85 base.
                if (IsOptionsantrag100Prozent && !IsDKlausel)
                {
                    // On the 100 base the rate is not clamped. On the 85 base below, a negative
                    // rate becomes zero.
                    result.ProzSatzBeguenstigung13c = 100 - result.KuerzungProzPunkte;
                    // The display string has a leading space and a percent sign, for example " 80
                    // %". SWahlrechtProzSatz records which base was used.
                    result.SProzSatzBeguenstigung13c = " " + result.ProzSatzBeguenstigung13c + " %";
                    result.Verschonungsabschlag13cSw = Math.Ceiling((result.BeguenstigtesVermoegen13aNachAbzugVorwegabschlag * result.ProzSatzBeguenstigung13c) / 100);
                    result.SWahlrechtProzSatz = "100";
                }
                else
                {
                    result.ProzSatzBeguenstigung13c = 85 - result.KuerzungProzPunkte;
                    if (result.ProzSatzBeguenstigung13c < 0)
                    {
                        result.ProzSatzBeguenstigung13c = 0;
                    }
                    result.SProzSatzBeguenstigung13c = " " + result.ProzSatzBeguenstigung13c + " %";
                    // The relief is rounded up. Example: 30000000 × 80 / 100 = 24000000, leaving
                    // 6000000.
                    result.Verschonungsabschlag13cSw = Math.Ceiling((result.BeguenstigtesVermoegen13aNachAbzugVorwegabschlag * result.ProzSatzBeguenstigung13c) / 100);
                    result.SWahlrechtProzSatz = "85";
                }
                result.BeguenstigtesVermoegen13aNachAbzug13c = result.BeguenstigtesVermoegen13aNachAbzugVorwegabschlag - result.Verschonungsabschlag13cSw;
                // This is the remaining share relative to beg13aVerm, rounded to four places with
                // midpoints away from zero. Example: 6000000 / 30000000 = 0.2000. A beg13aVerm of
                // zero makes this decimal division throw DivideByZeroException.
                result.QuotientFuerDenSchuldenabzug13cSw = Math.Round(result.BeguenstigtesVermoegen13aNachAbzug13c / beg13aVerm, 4, MidpointRounding.AwayFromZero);
                // The flag is only ever set, never cleared here, so for zero relief it keeps the
                // result object's initial value.
                if (result.Verschonungsabschlag13cSw > 0)
                {
                    result.IsVerschonungsabschlag13cAnzusetzen = true;
                }
            }
            else
            {
                // With the instance option flag, antragsgrenzeFuer13cBeiAntragAuf100ProzSchSt
                // takes the place of the amount after Vorwegabschlag, and summeDerVorwegabschlaege
                // is not used.
                result.BeguenstigtesVermoegen13aNachAbzugVorwegabschlag = antragsgrenzeFuer13cBeiAntragAuf100ProzSchSt;
                if (result.BeguenstigtesVermoegen13aNachAbzugVorwegabschlag > 26000000)
                {
                    result.Den26MioUebersteigendenBetragSw = result.BeguenstigtesVermoegen13aNachAbzugVorwegabschlag - 26000000;
                    result.KuerzungProzPunkte = Math.Floor(result.Den26MioUebersteigendenBetragSw / 750000);
                    if (result.KuerzungProzPunkte > 85)
                    {
                        // In this branch the same instance flag is set, so points above 85 become
                        // 100. That drives the rate to zero on either base.
                        if (!this.SchenkStGegenstaende.IsOptionsantrag13a100Prozent)
                        {
                            result.KuerzungProzPunkte = 85;
                        }
                        else
                        {
                            result.KuerzungProzPunkte = 100;
                        }
                    }
                }
                if (IsOptionsantrag100Prozent && !IsDKlausel)
                {
                    result.ProzSatzBeguenstigung13c = 100 - result.KuerzungProzPunkte;
                    result.SProzSatzBeguenstigung13c = " " + result.ProzSatzBeguenstigung13c + " %";
                    // The relief is applied to beg13aVermoegenBis20ProzOhneVorwegabschlag, not to
                    // the amount used to count the points.
                    result.Verschonungsabschlag13cSw = Math.Ceiling(beg13aVermoegenBis20ProzOhneVorwegabschlag * result.ProzSatzBeguenstigung13c / 100);
                    result.SWahlrechtProzSatz = "100";
                }
                else
                {
                    result.ProzSatzBeguenstigung13c = 85 - result.KuerzungProzPunkte;
                    if (result.ProzSatzBeguenstigung13c < 0)
                    {
                        result.ProzSatzBeguenstigung13c = 0;
                    }
                    result.SProzSatzBeguenstigung13c = " " + result.ProzSatzBeguenstigung13c + " %";
                    result.Verschonungsabschlag13cSw = Math.Ceiling(beg13aVermoegenBis20ProzOhneVorwegabschlag * result.ProzSatzBeguenstigung13c / 100);
                    result.SWahlrechtProzSatz = "85";
                }
                // The remainder is taken from that same amount, but the quotient below still
                // divides by beg13aVerm.
                result.BeguenstigtesVermoegen13aNachAbzug13c = beg13aVermoegenBis20ProzOhneVorwegabschlag - result.Verschonungsabschlag13cSw;
                result.QuotientFuerDenSchuldenabzug13cSw = Math.Round(result.BeguenstigtesVermoegen13aNachAbzug13c / beg13aVerm, 4, MidpointRounding.AwayFromZero);
                if (result.Verschonungsabschlag13cSw > 0)
                {
                    result.IsVerschonungsabschlag13cAnzusetzen = true;
                }
            }
            return result;
        }

    }
}
