/*
 * Computes individual steps of a gift tax assessment as separate calculations on decimal amounts.
 * One step picks the final tax by rule precedence, several total asset values or pre-deductions,
 * and the largest one spreads four kinds of debts and burdens proportionally over the favoured
 * assets, the rented property and the rest. No method calls another, and none reads or writes
 * shared state, so the caller runs them in whatever order its assessment needs. Results come back
 * as plain decimals or as freshly created result objects.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Berechnung.SchenkSt
{
    public sealed partial class BerechnungSchenkSt : IBerechnungSchenkSt
    {
        #region IBerechnungSchenkSt Members

        /// <summary>
        /// Each later check overwrites the previous choice, so the order of the checks sets the
        /// priority: a positive minderungJahreswert wins over the maximum rule, which wins over the
        /// minimum rule, which wins over the immediately due tax. Example: with both flags true and
        /// minderungJahreswert 0, the result is festzusetzendeSchStNachHoechstbetrag. The method
        /// reads no instance state, which is why the static-member warning is suppressed.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public decimal BerechneSchenkStFinal(decimal sofortFaelligeSteuer, decimal festzusetzendeSchStNachHoechstbetrag, bool isHoechstbetragAnzusetzen, decimal festzusetzendeSteuerNachMindestansatz, bool isMindestansatzAnzusetzen, decimal minderungJahreswert, decimal steuerBeruecksichtigungPara23)
        {
            decimal dresult;

            dresult = 0.0M;
            // This is the fallback result when none of the three conditions below applies.
            dresult = sofortFaelligeSteuer;
            if (isMindestansatzAnzusetzen)
            {
                dresult = festzusetzendeSteuerNachMindestansatz;
            }
            if (isHoechstbetragAnzusetzen)
            {
                dresult = festzusetzendeSchStNachHoechstbetrag;
            }
            // Only a strictly positive amount triggers this case. Zero or a negative value keeps
            // whichever result the flags chose above.
            if (minderungJahreswert > 0.0M)
            {
                dresult = steuerBeruecksichtigungPara23;
            }
            return dresult;
        }

        /// <summary>
        /// This is a plain sum with no rounding. For example, 5,000 to pay plus 300 creditable
        /// foreign tax gives 5,300.
        /// </summary>
        public static decimal BerUebernommeneSchSt(decimal steuerZuZahlen, decimal anrechenbAuslSteuer)
        {
            return steuerZuZahlen + anrechenbAuslSteuer;
        }

        /// <summary>
        /// Both tiers count unless the option flag is set and the D-clause flag is not. Example:
        /// with 100 up to 20 and 50 above 20, the result is 150 in every combination except option
        /// true with D-clause false, which gives 100.
        /// </summary>
        public static decimal AnzusetzendesBeguenstigtesVermoegen(bool isOptionsantrag13A100Prozent, bool isDKlausel, decimal verwaltungsvermoegenBis20, decimal verwaltungsvermoegenGr20BisKleiner90)
        {
            if ((isOptionsantrag13A100Prozent == false) || (isDKlausel))
            {
                return verwaltungsvermoegenBis20 + verwaltungsvermoegenGr20BisKleiner90;
            }
            else
            {
                return verwaltungsvermoegenBis20;
            }
        }

        /// <summary>
        /// This adds the inland and EU/EEA pre-deductions of the three asset groups, LuF, Betrieb
        /// and NiNoAnt, each split into a Bis20 amount and a Gr20BisKleiner90 amount.
        /// </summary>
        public static decimal BerechneSummeDerVorwegabschlaege(decimal inlLuFVorwegabschlagBis20Sw,
                                                               decimal inlLufVorwegabschlagGr20BisKleiner90Sw,
                                                               decimal euewrLufVorwegabschlagBis20Sw,
                                                               decimal euewrLufVorwegabschlagGr20BisKleiner90Sw,
                                                               decimal inlBetriebVorwegabschlagBis20Sw,
                                                               decimal inlBetriebVorwegabschlagGr20BisKleiner90Sw,
                                                               decimal euewrBetriebVorwegabschlagBis20Sw,
                                                               decimal euewrBetriebVorwegabschlagGr20BisKleiner90Sw,
                                                               decimal inlNiNoAntVorwegabschlagBis20Sw,
                                                               decimal inlNiNoAntVorwegabschlagGr20BisKleiner90Sw,
                                                               decimal euewrNiNoAntVorwegabschlagBis20Sw,
                                                               decimal euewrNiNoAntVorwegabschlagGr20BisKleiner90Sw,
                                                               bool isOptionsantrag)
        {
            decimal dresult = 0.0M;

            // Without the option, all twelve amounts count. With the option, only the six Bis20
            // amounts count and the Gr20BisKleiner90 arguments are ignored. Unlike
            // AnzusetzendesBeguenstigtesVermoegen, there is no D-clause exception here.
            if (isOptionsantrag == false)
            {
                dresult = inlLuFVorwegabschlagBis20Sw +
                          inlLufVorwegabschlagGr20BisKleiner90Sw +
                          euewrLufVorwegabschlagBis20Sw +
                          euewrLufVorwegabschlagGr20BisKleiner90Sw +
                          inlBetriebVorwegabschlagBis20Sw +
                          inlBetriebVorwegabschlagGr20BisKleiner90Sw +
                          euewrBetriebVorwegabschlagBis20Sw +
                          euewrBetriebVorwegabschlagGr20BisKleiner90Sw +
                          inlNiNoAntVorwegabschlagBis20Sw +
                          inlNiNoAntVorwegabschlagGr20BisKleiner90Sw +
                          euewrNiNoAntVorwegabschlagBis20Sw +
                          euewrNiNoAntVorwegabschlagGr20BisKleiner90Sw;
            }
            else
            {
                dresult = inlLuFVorwegabschlagBis20Sw +
                          euewrLufVorwegabschlagBis20Sw +
                          inlBetriebVorwegabschlagBis20Sw +
                          euewrBetriebVorwegabschlagBis20Sw +
                          inlNiNoAntVorwegabschlagBis20Sw +
                          euewrNiNoAntVorwegabschlagBis20Sw;
            }
            return dresult;
        }

        /// <summary>
        /// This fills a new result object and sets only UebrVermSw and GesamtwertVermSw on it. Any
        /// other properties of ReinwertGesamtwertVerm are left as the new object holds them.
        /// </summary>
        public static Srv.Data.ReinwertGesamtwertVerm BerechneGesamtwertDesVermoegens(decimal inlLufSw,
                                                                                  decimal euewrBegLufSw,
                                                                                  decimal auslLufSw,
                                                                                  decimal inlGrundSw,
                                                                                  decimal euewrGrundSw,
                                                                                  decimal auslGrundSw,
                                                                                  decimal inlBetriebSw,
                                                                                  decimal euewrBetriebSw,
                                                                                  decimal auslBetriebSw,
                                                                                  decimal inlNiNoAntSw,
                                                                                  decimal euewrNiNoAntSw,
                                                                                  decimal auslNiNoAntSw,
                                                                                  decimal inlNoAntSw,
                                                                                  decimal euewrNoAntSw,
                                                                                  decimal auslNoAntSw,
                                                                                  decimal uebrVermoegen)
        {
            Srv.Data.ReinwertGesamtwertVerm dresult = new Data.ReinwertGesamtwertVerm();

            dresult.UebrVermSw = uebrVermoegen;
            // uebrVermoegen is stored on its own and is also part of this total, next to the
            // inland, EU/EEA and foreign values of the five asset groups. Nothing is rounded.
            dresult.GesamtwertVermSw = inlLufSw +
                                        euewrBegLufSw +
                                        auslLufSw +
                                        inlGrundSw +
                                        euewrGrundSw +
                                        auslGrundSw +
                                        inlBetriebSw +
                                        euewrBetriebSw +
                                        auslBetriebSw +
                                        inlNiNoAntSw +
                                        euewrNiNoAntSw +
                                        auslNiNoAntSw +
                                        inlNoAntSw +
                                        euewrNoAntSw +
                                        auslNoAntSw +
                                        uebrVermoegen;

            return dresult;
        }

        /// <summary>
        /// This is an unrounded sum of fourteen values. The three sonstigerErwerb arguments are
        /// each added as given.
        /// </summary>
        public static decimal BerechneUebrigesVermoegen(decimal inlWertpapiSw, decimal auslWertpapiSw, decimal kapforderSw, decimal versicherSw, decimal rentenSw, decimal zahlmitSw,
                                                        decimal edelmetSw, decimal hausratSw, decimal andBeweglKoerperlGgstSw, decimal andGgst1312Sw, decimal rechteSw, decimal sonstigerErwerbSw,
                                                        decimal sonstigerErwerbSwNiBeg, decimal sonstigerErwerbSwBeg)
        {
            return inlWertpapiSw +
                    auslWertpapiSw +
                    kapforderSw +
                    versicherSw +
                    rentenSw +
                    zahlmitSw +
                    edelmetSw +
                    hausratSw +
                    andBeweglKoerperlGgstSw +
                    andGgst1312Sw +
                    rechteSw +
                    sonstigerErwerbSw +
                    sonstigerErwerbSwNiBeg +
                    sonstigerErwerbSwBeg;
        }

        /// <summary>
        /// Each of four burden categories is split the same way: a 13A share in the ratio begVermRw
        /// to zuwendung, a 13D share in the ratio of rented property to zuwendung, and the rest.
        /// The 13A share is deductible at verhaeltnisVorUndNach13A, the 13D share at 90 percent,
        /// and the rest in full. The category totals and three amounts passed in unsplit make up
        /// the final deductible total. Every share and every deductible part is rounded to whole
        /// units, with midpoints rounded away from zero.
        /// </summary>
        public static Srv.Data.SchenkStBerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung(decimal zuwendung,
                                                                                                                                                                                    decimal gegenleistungenVerbindlichkeitenSw,
                                                                                                                                                                                    decimal begVermRwNachAbzugUebertragDritte,
                                                                                                                                                                                    decimal vermietetesGrundvermoegenInlUndEuewrNachAbzugUebertragDritte,
                                                                                                                                                                                    decimal verhaeltnisVorUndNach13A,
                                                                                                                                                                                    decimal verpflichtungenAusWiederkehrendenLeistungenSw,
                                                                                                                                                                                    decimal sonstigeSchuldenSw,
                                                                                                                                                                                    decimal sonstigeLastenSw,
                                                                                                                                                                                    decimal unbeschrAbzugsfaehigeVerbindlichkeitenUndAuflagenSw,
                                                                                                                                                                                    decimal abzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw,
                                                                                                                                                                                    decimal abzugsfVerbindlichkUndAuflagenNachPara10Abs6S590ProzSw)
        {
            Srv.Data.SchenkStBerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung dresult = new Data.SchenkStBerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung();

            // The check stops a division by zero, which throws for decimal, and also sends a
            // negative zuwendung to the else branch. There, only the shares are set to 0. The
            // AbzugsfWert 13A and 13D fields are not assigned, so they keep the new object's
            // values, and the whole amount falls to the rest.
            if (zuwendung > 0.0M)
            {
                // Multiplication happens before division, so the full precision of the product is
                // kept. Example: 10,000 in burdens, a begVermRw of 40,000 and a zuwendung of
                // 100,000 give a share of 4,000. A raw 1,234.5 would round to 1,235, where
                // banker's rounding would give 1,234.
                dresult.Anteil13AAnDenGegenleistungenVerbindlichkeitenSw = Math.Round(gegenleistungenVerbindlichkeitenSw * begVermRwNachAbzugUebertragDritte / zuwendung, 0, MidpointRounding.AwayFromZero);
                // The deductible part is rounded again from the already rounded share. Continuing
                // the example with a ratio of 0.85: 4,000 × 0.85 = 3,400.
                dresult.AbzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13ASw = Math.Round(dresult.Anteil13AAnDenGegenleistungenVerbindlichkeitenSw * verhaeltnisVorUndNach13A, 0, MidpointRounding.AwayFromZero);
            }
            else
            {
                dresult.Anteil13AAnDenGegenleistungenVerbindlichkeitenSw = 0.0M;
            }
            if (zuwendung > 0.0M)
            {
                // This uses the same proportional split as the 13A share. In the example, 20,000
                // of rented property gives 10,000 × 20,000 / 100,000 = 2,000.
                dresult.Anteil13DAnDenGegenleistungenVerbindlichkeitenSw = Math.Round(gegenleistungenVerbindlichkeitenSw * vermietetesGrundvermoegenInlUndEuewrNachAbzugUebertragDritte / zuwendung, 0, MidpointRounding.AwayFromZero);
                // The factor is fixed at 0.9 and does not use verhaeltnisVorUndNach13A. Example:
                // 2,000 gives 1,800.
                dresult.AbzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13DSw = Math.Round(dresult.Anteil13DAnDenGegenleistungenVerbindlichkeitenSw * 0.9M, 0, MidpointRounding.AwayFromZero);
            }
            else
            {
                dresult.Anteil13DAnDenGegenleistungenVerbindlichkeitenSw = 0.0M;
            }
            // The rest is taken from the rounded shares, so the three parts add up exactly to the
            // input amount. It counts fully as deductible, with no factor. Example: 10,000 − 4,000
            // − 2,000 = 4,000.
            dresult.AbzugsfWertDerGegenleistungenVerbindlichkeitenNiBegVermSw = gegenleistungenVerbindlichkeitenSw - dresult.Anteil13AAnDenGegenleistungenVerbindlichkeitenSw - dresult.Anteil13DAnDenGegenleistungenVerbindlichkeitenSw;
            // This sums the three deductible parts. Example: 3,400 + 1,800 + 4,000 = 9,200, so 800
            // of the 10,000 is not deductible.
            dresult.AbzugsfWertDerGegenleistungenUndVerbindlichkeitenSw = dresult.AbzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13ASw + dresult.AbzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13DSw + dresult.AbzugsfWertDerGegenleistungenVerbindlichkeitenNiBegVermSw;

            // Recurring benefit obligations go through the same steps as above: a 13A share, a 13D
            // share, and the rest.
            if (zuwendung > 0.0M)
            {
                dresult.Anteil13AAnDenWiederkehrendenLeistungenSw = Math.Round(verpflichtungenAusWiederkehrendenLeistungenSw * begVermRwNachAbzugUebertragDritte / zuwendung, 0, MidpointRounding.AwayFromZero);
                dresult.AbzugsfWertDerWiederkehrendenLeistungenAnteil13ASw = Math.Round(dresult.Anteil13AAnDenWiederkehrendenLeistungenSw * verhaeltnisVorUndNach13A, 0, MidpointRounding.AwayFromZero);
            }
            else
            {
                dresult.Anteil13AAnDenWiederkehrendenLeistungenSw = 0.0M;
            }
            if (zuwendung > 0.0M)
            {
                dresult.Anteil13DAnDenWiederkehrendenLeistungenSw = Math.Round(verpflichtungenAusWiederkehrendenLeistungenSw * vermietetesGrundvermoegenInlUndEuewrNachAbzugUebertragDritte / zuwendung, 0, MidpointRounding.AwayFromZero);
                dresult.AbzugsfWertDerWiederkehrendenLeistungenAnteil13DSw = Math.Round(dresult.Anteil13DAnDenWiederkehrendenLeistungenSw * 0.9M, 0, MidpointRounding.AwayFromZero);
            }
            else
            {
                dresult.Anteil13DAnDenWiederkehrendenLeistungenSw = 0.0M;
            }
            dresult.AbzugsfWertDerWiederkehrendenLeistungenNiBegVermSw = verpflichtungenAusWiederkehrendenLeistungenSw - dresult.Anteil13AAnDenWiederkehrendenLeistungenSw - dresult.Anteil13DAnDenWiederkehrendenLeistungenSw;
            dresult.AbzugsfWertDerWiederkehrendenLeistungenSw = dresult.AbzugsfWertDerWiederkehrendenLeistungenAnteil13ASw + dresult.AbzugsfWertDerWiederkehrendenLeistungenAnteil13DSw + dresult.AbzugsfWertDerWiederkehrendenLeistungenNiBegVermSw;

            // Other debts are split the same way, with the same ratios and the same rounding.
            if (zuwendung > 0.0M)
            {
                dresult.Anteil13AAnDenSonstigenSchuldenSw = Math.Round(sonstigeSchuldenSw * begVermRwNachAbzugUebertragDritte / zuwendung, 0, MidpointRounding.AwayFromZero);
                dresult.AbzugsfWertDerSonstigenSchuldenAnteil13ASw = Math.Round(dresult.Anteil13AAnDenSonstigenSchuldenSw * verhaeltnisVorUndNach13A, 0, MidpointRounding.AwayFromZero);
            }
            else
            {
                dresult.Anteil13AAnDenSonstigenSchuldenSw = 0.0M;
            }
            if (zuwendung > 0.0M)
            {
                dresult.Anteil13DAnDenSonstigenSchuldenSw = Math.Round(sonstigeSchuldenSw * vermietetesGrundvermoegenInlUndEuewrNachAbzugUebertragDritte / zuwendung, 0, MidpointRounding.AwayFromZero);
                dresult.AbzugsfWertDerSonstigenSchuldenAnteil13DSw = Math.Round(dresult.Anteil13DAnDenSonstigenSchuldenSw * 0.9M, 0, MidpointRounding.AwayFromZero);
            }
            else
            {
                dresult.Anteil13DAnDenSonstigenSchuldenSw = 0.0M;
            }
            dresult.AbzugsfWertDerSonstigenSchuldenNiBegVermSw = sonstigeSchuldenSw - dresult.Anteil13AAnDenSonstigenSchuldenSw - dresult.Anteil13DAnDenSonstigenSchuldenSw;
            dresult.AbzugsfWertDerSonstigenSchuldenSw = dresult.AbzugsfWertDerSonstigenSchuldenAnteil13ASw + dresult.AbzugsfWertDerSonstigenSchuldenAnteil13DSw + dresult.AbzugsfWertDerSonstigenSchuldenNiBegVermSw;

            // Other burdens are split the same way, which completes the four categories.
            if (zuwendung > 0.0M)
            {
                dresult.Anteil13AAnDenSonstigenLastenSw = Math.Round(sonstigeLastenSw * begVermRwNachAbzugUebertragDritte / zuwendung, 0, MidpointRounding.AwayFromZero);
                dresult.AbzugsfWertDerSonstigenLastenAnteil13ASw = Math.Round(dresult.Anteil13AAnDenSonstigenLastenSw * verhaeltnisVorUndNach13A, 0, MidpointRounding.AwayFromZero);
            }
            else
            {
                dresult.Anteil13AAnDenSonstigenLastenSw = 0.0M;
            }
            if (zuwendung > 0.0M)
            {
                dresult.Anteil13DAnDenSonstigenLastenSw = Math.Round(sonstigeLastenSw * vermietetesGrundvermoegenInlUndEuewrNachAbzugUebertragDritte / zuwendung, 0, MidpointRounding.AwayFromZero);
                dresult.AbzugsfWertDerSonstigenLastenAnteil13DSw = Math.Round(dresult.Anteil13DAnDenSonstigenLastenSw * 0.9M, 0, MidpointRounding.AwayFromZero);
            }
            else
            {
                dresult.Anteil13DAnDenSonstigenLastenSw = 0.0M;
            }
            dresult.AbzugsfWertDerSonstigenLastenNiBegVermSw = sonstigeLastenSw - dresult.Anteil13AAnDenSonstigenLastenSw - dresult.Anteil13DAnDenSonstigenLastenSw;
            dresult.AbzugsfWertDerSonstigenLastenSw = dresult.AbzugsfWertDerSonstigenLastenAnteil13ASw + dresult.AbzugsfWertDerSonstigenLastenAnteil13DSw + dresult.AbzugsfWertDerSonstigenLastenNiBegVermSw;

            // This adds up the four category totals, each already rounded part by part, so the sum
            // needs no further rounding.
            dresult.SummeAbzugsfVerbindlichkGegenleistungenUndAuflagenSw = dresult.AbzugsfWertDerGegenleistungenUndVerbindlichkeitenSw +
                                                                           dresult.AbzugsfWertDerWiederkehrendenLeistungenSw +
                                                                           dresult.AbzugsfWertDerSonstigenSchuldenSw +
                                                                           dresult.AbzugsfWertDerSonstigenLastenSw;
            // The three amounts passed in are added without any split or rounding, next to the sum
            // of the four split categories. This total is the overall deductible value the result
            // carries.
            dresult.WertderNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw = unbeschrAbzugsfaehigeVerbindlichkeitenUndAuflagenSw +
                                                                                                    abzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw +
                                                                                                    abzugsfVerbindlichkUndAuflagenNachPara10Abs6S590ProzSw +
                                                                                                    dresult.SummeAbzugsfVerbindlichkGegenleistungenUndAuflagenSw;

            return dresult;
        }

        #endregion
    }
}
