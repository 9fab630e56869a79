/*
 * Static calculation steps for the gift tax assessment that keep no state between calls: each
 * takes decimals and flags from the caller and returns either a sum or a freshly created result
 * object that it fills. The usufruct split builds up to 20 percent and 20 to under 90 percent
 * sums, turns net administrative assets into a percentage quotient of the share value, and splits
 * the usufruct charge by that quotient. BerSteuerNach23 runs its private helpers in a fixed order,
 * because each later step reads a field set by an earlier one: the fictitious acquisition, then
 * the tax ratio, then the tax on the annuity's capital value, its cap, and finally the instalment
 * schedule. Where a Mindestansatz flag and a Hoechstbetrag flag are both set, each method decides
 * by the order of its own if blocks which one wins.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.Berechnung.SchenkSt
{
    /// <summary>Berechnung für <em>Schenkungssteuer</em></summary>
    public sealed partial class BerechnungSchenkSt : IBerechnungSchenkSt
    {
        /// <summary>
        /// SummeAbzugsfVerbindlichkUndNiessbrauchNachPara10Abs6S4Sw
        /// </summary>
        public static decimal SummeAbzugsfVerbindlichkUndNiessbrauchNachPara10Abs6S4Sw(decimal schuldBeg13AInlGrundSw, decimal schuldBeg13AEuewrGrundSw, decimal schuldBeg13AInlNiNoAntSwBer, decimal schuldBeg13AEuewrNiNoAntSwBer,
            decimal schuldBeg13aInlNoAntSwBer, decimal schuldBeg13aEuewrNoAntSwBer, decimal schuldBeg13AInlNiNoAntSw, decimal schuldBeg13AEuewrNiNoAntSw,
            decimal schuldBeg13aInlNoAntSw, decimal schuldBeg13aEuewrNoAntSw, decimal niessbrauch13AVermGesamt, bool isOptionsantrag13A100Prozent)
        {
            // The sum is built in one of two ways, and the result is not rounded or clamped, so
            // negative inputs pass straight through into the sum.
            decimal summeAbzugsfVerbindlichkUndNiessbrauch;

            // The option flag only swaps the four non-Grund debt inputs for their Ber variants;
            // the two Grund debts and niessbrauch13AVermGesamt are added in both branches.
            if (!isOptionsantrag13A100Prozent)
            {
                summeAbzugsfVerbindlichkUndNiessbrauch = schuldBeg13AInlGrundSw + schuldBeg13AEuewrGrundSw + schuldBeg13AInlNiNoAntSw +
                                schuldBeg13AEuewrNiNoAntSw + schuldBeg13aInlNoAntSw + schuldBeg13aEuewrNoAntSw + niessbrauch13AVermGesamt;
            }
            else
            {
                summeAbzugsfVerbindlichkUndNiessbrauch = schuldBeg13AInlGrundSw + schuldBeg13AEuewrGrundSw + schuldBeg13AInlNiNoAntSwBer +
                                schuldBeg13AEuewrNiNoAntSwBer + schuldBeg13aInlNoAntSwBer + schuldBeg13aEuewrNoAntSwBer + niessbrauch13AVermGesamt;
            }

            return summeAbzugsfVerbindlichkUndNiessbrauch;
        }

        /// <summary>
        /// BeguenstigterNiessbrauch13AAnPersGes
        /// </summary>
        public static SchenkStBeguenstigterNiessbrauch13AAnPersGes GetBeguenstigterNiessbrauch13AAnPersGes(decimal WertDesAnteilsGesamthandsvermoegenNiessbrauchBis20Sw, decimal WertDesAnteilsGesamthandsvermoegenNiessbrauchGr20BisKleiner90Sw, decimal WertDesAnteilsGesamthandsvermoegenNiessbrauchAb90Sw
            , decimal WertDesAnteilsGesamthandsvermoegenSonstErwerbBis20Sw, decimal WertDesAnteilsGesamthandsvermoegenSonstErwerbGr20BisKleiner90Sw, decimal WertDesAnteilsGesamthandsvermoegenSonstErwerbAb90Sw
            , bool isOptionsantrag13A100Prozent
            , decimal KapWertPersGesAntNiessbrauchBis20Sw, decimal KapWertPersGesAntNiessbrauchGr20BisKleiner90Sw
            , decimal KapWertPersGesAntSonstErwerbBis20Sw, decimal KapWertPersGesAntSonstErwerbGr20BisKleiner90Sw
            , decimal AnteiligesNettoVerwaltVermNiessbrauchBis20Sw, decimal AnteiligesNettoVerwaltVermNiessbrauchGr20BisKleiner90Sw
            , decimal AnteiligesNettoVerwaltVermSonstErwerbBis20Sw, decimal AnteiligesNettoVerwaltVermSonstErwerbGr20BisKleiner90Sw)
        {
            // When the guard below fails, this empty object is returned unchanged, so callers get
            // default field values rather than null.
            SchenkStBeguenstigterNiessbrauch13AAnPersGes beguenstigterNiessbrauch13AAnPersGes = new SchenkStBeguenstigterNiessbrauch13AAnPersGes();

            // Any positive share value in any band starts the split. The Ab90 values take part
            // only in this check and are passed to neither helper.
            if (WertDesAnteilsGesamthandsvermoegenNiessbrauchBis20Sw > 0 || WertDesAnteilsGesamthandsvermoegenNiessbrauchGr20BisKleiner90Sw > 0 || WertDesAnteilsGesamthandsvermoegenNiessbrauchAb90Sw > 0 ||
                WertDesAnteilsGesamthandsvermoegenSonstErwerbBis20Sw > 0 || WertDesAnteilsGesamthandsvermoegenSonstErwerbGr20BisKleiner90Sw > 0 || WertDesAnteilsGesamthandsvermoegenSonstErwerbAb90Sw > 0)
            {
                // The 100 percent option looks only at the up to 20 percent band; otherwise both
                // the up to 20 and the 20 to under 90 bands are split.
                if (isOptionsantrag13A100Prozent)
                {
                    beguenstigterNiessbrauch13AAnPersGes = BeguenstigterNiessbrauch13AAnPersGes100Proz(KapWertPersGesAntNiessbrauchBis20Sw, KapWertPersGesAntSonstErwerbBis20Sw
                        , WertDesAnteilsGesamthandsvermoegenNiessbrauchBis20Sw, WertDesAnteilsGesamthandsvermoegenSonstErwerbBis20Sw
                        , AnteiligesNettoVerwaltVermNiessbrauchBis20Sw, AnteiligesNettoVerwaltVermSonstErwerbBis20Sw);
                }
                else
                {
                    beguenstigterNiessbrauch13AAnPersGes = BeguenstigterNiessbrauch13AAnPersGes85Proz(KapWertPersGesAntNiessbrauchBis20Sw, KapWertPersGesAntNiessbrauchGr20BisKleiner90Sw
                       , KapWertPersGesAntSonstErwerbBis20Sw, KapWertPersGesAntSonstErwerbGr20BisKleiner90Sw
                       , WertDesAnteilsGesamthandsvermoegenNiessbrauchBis20Sw, WertDesAnteilsGesamthandsvermoegenNiessbrauchGr20BisKleiner90Sw
                       , WertDesAnteilsGesamthandsvermoegenSonstErwerbBis20Sw, WertDesAnteilsGesamthandsvermoegenSonstErwerbGr20BisKleiner90Sw
                       , AnteiligesNettoVerwaltVermNiessbrauchBis20Sw, AnteiligesNettoVerwaltVermNiessbrauchGr20BisKleiner90Sw
                       , AnteiligesNettoVerwaltVermSonstErwerbBis20Sw, AnteiligesNettoVerwaltVermSonstErwerbGr20BisKleiner90Sw);
                }
            }

            return beguenstigterNiessbrauch13AAnPersGes;
        }

        /// <summary>
        /// BeguenstigterNiessbrauch13AAnPersGes85Proz
        /// </summary>
        public static SchenkStBeguenstigterNiessbrauch13AAnPersGes BeguenstigterNiessbrauch13AAnPersGes85Proz(decimal KapWertPersGesAntNiessbrauchBis20Sw, decimal KapWertPersGesAntNiessbrauchGr20BisKleiner90Sw,
            decimal KapWertPersGesAntSonstErwerbBis20Sw, decimal KapWertPersGesAntSonstErwerbGr20BisKleiner90Sw,
            decimal WertDesAnteilsGesamthandsvermoegenNiessbrauchBis20Sw, decimal WertDesAnteilsGesamthandsvermoegenNiessbrauchGr20BisKleiner90Sw,
            decimal WertDesAnteilsGesamthandsvermoegenSonstErwerbBis20Sw, decimal WertDesAnteilsGesamthandsvermoegenSonstErwerbGr20BisKleiner90Sw,
            decimal AnteiligesNettoVerwaltVermNiessbrauchBis20Sw, decimal AnteiligesNettoVerwaltVermNiessbrauchGr20BisKleiner90Sw,
            decimal AnteiligesNettoVerwaltVermSonstErwerbBis20Sw, decimal AnteiligesNettoVerwaltVermSonstErwerbGr20BisKleiner90Sw)
        {
            // Builds the 85 percent variant in three stages: per-band sums, the under 90 totals,
            // and then the quotient-based split of the usufruct charge.
            SchenkStBeguenstigterNiessbrauch13AAnPersGes beguenstigterNiessbrauch13AAnPersGes = new SchenkStBeguenstigterNiessbrauch13AAnPersGes();

            // The up to 20 band sums come from the shared helper, so this method and the 100
            // percent variant add them up the same way.
            beguenstigterNiessbrauch13AAnPersGes.BeguenstigterNiessbrauch13WerteBis20Ermitteln = BeguenstigterNiessbrauch13WerteBis20Ermitteln(KapWertPersGesAntNiessbrauchBis20Sw, KapWertPersGesAntSonstErwerbBis20Sw
                , WertDesAnteilsGesamthandsvermoegenNiessbrauchBis20Sw, WertDesAnteilsGesamthandsvermoegenSonstErwerbBis20Sw
                , AnteiligesNettoVerwaltVermNiessbrauchBis20Sw, AnteiligesNettoVerwaltVermSonstErwerbBis20Sw);

            // Each band value adds the Niessbrauch source and the SonstErwerb source, for the
            // capital value, the share value and the net administrative assets alike.
            beguenstigterNiessbrauch13AAnPersGes.NiessbrauchPersGesAntGr20BisKleiner90Sw = KapWertPersGesAntNiessbrauchGr20BisKleiner90Sw + KapWertPersGesAntSonstErwerbGr20BisKleiner90Sw;
            beguenstigterNiessbrauch13AAnPersGes.WertDesAnteilsGesamthandsvermoegenGr20BisKleiner90Sw = WertDesAnteilsGesamthandsvermoegenNiessbrauchGr20BisKleiner90Sw + WertDesAnteilsGesamthandsvermoegenSonstErwerbGr20BisKleiner90Sw;
            beguenstigterNiessbrauch13AAnPersGes.AnteiligesNettoVerwaltvermGr20BisKleiner90Sw = AnteiligesNettoVerwaltVermNiessbrauchGr20BisKleiner90Sw + AnteiligesNettoVerwaltVermSonstErwerbGr20BisKleiner90Sw;

            // These under 90 totals must be set after both band results exist, because they read
            // the nested up to 20 object and the 20 to under 90 fields set just above.
            beguenstigterNiessbrauch13AAnPersGes.NiessbrauchPersGesAntBisKleiner90Sw = beguenstigterNiessbrauch13AAnPersGes.BeguenstigterNiessbrauch13WerteBis20Ermitteln.NiessbrauchPersGesAntBis20Sw + beguenstigterNiessbrauch13AAnPersGes.NiessbrauchPersGesAntGr20BisKleiner90Sw;
            beguenstigterNiessbrauch13AAnPersGes.WertDesAnteilsGesamthandsvermoegenBisKleiner90Sw = beguenstigterNiessbrauch13AAnPersGes.BeguenstigterNiessbrauch13WerteBis20Ermitteln.WertDesAnteilsGesamthandsvermoegenBis20Sw + beguenstigterNiessbrauch13AAnPersGes.WertDesAnteilsGesamthandsvermoegenGr20BisKleiner90Sw;
            beguenstigterNiessbrauch13AAnPersGes.AnteiligesNettoVerwaltvermBisKleiner90Sw = beguenstigterNiessbrauch13AAnPersGes.BeguenstigterNiessbrauch13WerteBis20Ermitteln.AnteiligesNettoVerwaltvermBis20Sw + beguenstigterNiessbrauch13AAnPersGes.AnteiligesNettoVerwaltvermGr20BisKleiner90Sw;

            // Share values of 1 or less skip the division, which avoids division by zero and very
            // large quotients from tiny denominators.
            if (beguenstigterNiessbrauch13AAnPersGes.WertDesAnteilsGesamthandsvermoegenBisKleiner90Sw > 1)
            {
                // The quotient is a percentage with two decimals, rounded half away from zero; for
                // example net assets of 30000 against a share value of 200000 give 15.00.
                beguenstigterNiessbrauch13AAnPersGes.QuotientNiessbrauchPersGes = Math.Round(beguenstigterNiessbrauch13AAnPersGes.AnteiligesNettoVerwaltvermBisKleiner90Sw / beguenstigterNiessbrauch13AAnPersGes.WertDesAnteilsGesamthandsvermoegenBisKleiner90Sw * 100, 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                // The fallback quotient of 1 means 1 percent, so the charge is still split, with 1
                // percent on the non-favoured side.
                beguenstigterNiessbrauch13AAnPersGes.QuotientNiessbrauchPersGes = 1;
            }

            //'die niessbrauchbelastung des BV, die hiernach beim Übergeber verbleibt, ist nach der quotentmethode (wie fiktiver bv-wert) aufzuteilen
            //'(§ 13a abs. 10 ErbStG) spätestens an dieser stelle ist auf eine kaufmännische rundung umzustellen

            beguenstigterNiessbrauch13AAnPersGes.NiBeg13AAnteilDesNiessbrauchsPersGesSw = Math.Round(beguenstigterNiessbrauch13AAnPersGes.NiessbrauchPersGesAntBisKleiner90Sw * beguenstigterNiessbrauch13AAnPersGes.QuotientNiessbrauchPersGes / 100, 0, MidpointRounding.AwayFromZero);
            // The favoured part is the remainder, so the two parts always add up exactly to the
            // usufruct total. For example, 50000 at a quotient of 15.00 gives 7500 non-favoured
            // and 42500 favoured.
            beguenstigterNiessbrauch13AAnPersGes.Beg13AAnteilDesNiessbrauchsPersGesSw = beguenstigterNiessbrauch13AAnPersGes.NiessbrauchPersGesAntBisKleiner90Sw - beguenstigterNiessbrauch13AAnPersGes.NiBeg13AAnteilDesNiessbrauchsPersGesSw;

            return beguenstigterNiessbrauch13AAnPersGes;
        }

        /// <summary>
        /// Adds the Niessbrauch and SonstErwerb inputs of the up to 20 band pairwise into one
        /// object, which is read by both split variants.
        /// </summary>
        private static SchenkStBeguenstigterNiessbrauch13WerteBis20Ermitteln BeguenstigterNiessbrauch13WerteBis20Ermitteln(decimal KapWertPersGesAntNiessbrauchBis20Sw, decimal KapWertPersGesAntSonstErwerbBis20Sw
            , decimal WertDesAnteilsGesamthandsvermoegenNiessbrauchBis20Sw, decimal WertDesAnteilsGesamthandsvermoegenSonstErwerbBis20Sw
            , decimal AnteiligesNettoVerwaltVermNiessbrauchBis20Sw, decimal AnteiligesNettoVerwaltVermSonstErwerbBis20Sw)
        {
            return new SchenkStBeguenstigterNiessbrauch13WerteBis20Ermitteln()
            {
                NiessbrauchPersGesAntBis20Sw = KapWertPersGesAntNiessbrauchBis20Sw + KapWertPersGesAntSonstErwerbBis20Sw,
                WertDesAnteilsGesamthandsvermoegenBis20Sw = WertDesAnteilsGesamthandsvermoegenNiessbrauchBis20Sw + WertDesAnteilsGesamthandsvermoegenSonstErwerbBis20Sw,
                AnteiligesNettoVerwaltvermBis20Sw = AnteiligesNettoVerwaltVermNiessbrauchBis20Sw + AnteiligesNettoVerwaltVermSonstErwerbBis20Sw //'das nettovermögen wird wegen quotentnatur nicht gerundet
            };
        }

        /// <summary>
        /// BeguenstigterNiessbrauch13AAnPersGes100Proz
        /// </summary>
        public static SchenkStBeguenstigterNiessbrauch13AAnPersGes BeguenstigterNiessbrauch13AAnPersGes100Proz(decimal KapWertPersGesAntNiessbrauchBis20Sw, decimal KapWertPersGesAntSonstErwerbBis20Sw,
            decimal WertDesAnteilsGesamthandsvermoegenNiessbrauchBis20Sw, decimal WertDesAnteilsGesamthandsvermoegenSonstErwerbBis20Sw,
            decimal AnteiligesNettoVerwaltVermNiessbrauchBis20Sw, decimal AnteiligesNettoVerwaltVermSonstErwerbBis20Sw)
        {
            // Same split as the 85 percent variant, but only on the up to 20 band, with no 20 to
            // under 90 fields set.
            SchenkStBeguenstigterNiessbrauch13AAnPersGes beguenstigterNiessbrauch13AAnPersGes = new SchenkStBeguenstigterNiessbrauch13AAnPersGes();

            beguenstigterNiessbrauch13AAnPersGes.BeguenstigterNiessbrauch13WerteBis20Ermitteln = BeguenstigterNiessbrauch13WerteBis20Ermitteln(KapWertPersGesAntNiessbrauchBis20Sw, KapWertPersGesAntSonstErwerbBis20Sw
                , WertDesAnteilsGesamthandsvermoegenNiessbrauchBis20Sw, WertDesAnteilsGesamthandsvermoegenSonstErwerbBis20Sw
                , AnteiligesNettoVerwaltVermNiessbrauchBis20Sw, AnteiligesNettoVerwaltVermSonstErwerbBis20Sw);

            // Uses the same threshold of 1 on the share value as the 85 percent variant, to guard
            // the division.
            if (beguenstigterNiessbrauch13AAnPersGes.BeguenstigterNiessbrauch13WerteBis20Ermitteln.WertDesAnteilsGesamthandsvermoegenBis20Sw > 1)
            {
                // Example: net assets of 12345 against 100000 give 12.345, which rounds to 12.35
                // because the midpoint is rounded away from zero.
                beguenstigterNiessbrauch13AAnPersGes.QuotientNiessbrauchPersGes = Math.Round(beguenstigterNiessbrauch13AAnPersGes.BeguenstigterNiessbrauch13WerteBis20Ermitteln.AnteiligesNettoVerwaltvermBis20Sw / beguenstigterNiessbrauch13AAnPersGes.BeguenstigterNiessbrauch13WerteBis20Ermitteln.WertDesAnteilsGesamthandsvermoegenBis20Sw * 100, 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                // As in the 85 percent variant, the fallback value of 1 is read as 1 percent in
                // the split below.
                beguenstigterNiessbrauch13AAnPersGes.QuotientNiessbrauchPersGes = 1;
            }

            //'die niessbrauchbelastung des BV, die hiernach beim Übergeber verbleibt, ist nach der quotentmethode (wie fiktiver bv-wert) aufzuteilen
            //'(§ 13a abs. 10 ErbStG) spätestens an dieser stelle ist auf eine kaufmännische rundung umzustellen

            beguenstigterNiessbrauch13AAnPersGes.NiBeg13AAnteilDesNiessbrauchsPersGesSw = Math.Round(beguenstigterNiessbrauch13AAnPersGes.BeguenstigterNiessbrauch13WerteBis20Ermitteln.NiessbrauchPersGesAntBis20Sw * beguenstigterNiessbrauch13AAnPersGes.QuotientNiessbrauchPersGes / 100, 0, MidpointRounding.AwayFromZero);
            // Taking the favoured part as the remainder keeps the pair summing exactly to the up
            // to 20 usufruct total.
            beguenstigterNiessbrauch13AAnPersGes.Beg13AAnteilDesNiessbrauchsPersGesSw = beguenstigterNiessbrauch13AAnPersGes.BeguenstigterNiessbrauch13WerteBis20Ermitteln.NiessbrauchPersGesAntBis20Sw - beguenstigterNiessbrauch13AAnPersGes.NiBeg13AAnteilDesNiessbrauchsPersGesSw;

            return beguenstigterNiessbrauch13AAnPersGes;
        }

        /// <summary>
        /// BerBegAntFiktivesGesamthandsvermRw
        /// </summary>
        public static SchenkStBegVermRw GetBegVermRw(decimal begInlLuFRw, decimal begEuewrLuFRw, decimal begGrundvermRw, decimal beg13AEuewrGrundSw, decimal begInlBvRw, decimal begEuewrBvRw,
            decimal begInlNiNoAntRw, decimal begEuewrNiNoAntRw, decimal begInlNoAntSw, decimal begEuewrNoAntSw, decimal beg13AAnteilDesNiessbrauchsPersGesSw,
            decimal InlLufVerwaltVermBis20Sw, decimal euewrLufVerwaltVermBis20Sw, decimal inlGrundLufSw, decimal euewrGrundLufSw,
            decimal inlBetriebVerwaltVermBis20Sw, decimal euewrBetriebVerwaltVermBis20Sw, decimal beg13AInlNiNoAntVerwaltVermBis20Sw, decimal beg13AEuewrNiNoAntVerwaltVermBis20Sw,
            decimal beg13aInlNoAntVerwaltVermBis20Sw, decimal beg13aEuewrNoAntVerwaltVermBis20Sw, bool isOptionsantrag13A100Prozent, bool isDKlausel, decimal uebertragDritte)
        {
            // Sums the favoured asset values from one of two input sets, deducts transfers to
            // third parties, and then floors the gross sum at zero.
            SchenkStBegVermRw beguenstigtesVermoegenRw = new SchenkStBegVermRw();

            // Either flag condition selects the Rw inputs: the option not chosen, or isDKlausel
            // set even when the 100 percent option is chosen.
            if (!isOptionsantrag13A100Prozent || isDKlausel)
            {
                // beg13AEuewrGrundSw and begInlNoAntSw / begEuewrNoAntSw are Sw values, even
                // though this branch otherwise sums Rw values.
                beguenstigtesVermoegenRw.BegVermRw = begInlLuFRw + begEuewrLuFRw + begGrundvermRw + beg13AEuewrGrundSw + begInlBvRw + begEuewrBvRw + begInlNiNoAntRw + begEuewrNiNoAntRw + begInlNoAntSw + begEuewrNoAntSw + beg13AAnteilDesNiessbrauchsPersGesSw;
            }
            else
            {
                // With the 100 percent option and no isDKlausel, the up to 20 administrative asset
                // values and the LuF Grund values are used. The favoured usufruct share is added
                // in both branches.
                beguenstigtesVermoegenRw.BegVermRw = InlLufVerwaltVermBis20Sw + euewrLufVerwaltVermBis20Sw + inlGrundLufSw + euewrGrundLufSw + inlBetriebVerwaltVermBis20Sw + euewrBetriebVerwaltVermBis20Sw + beg13AInlNiNoAntVerwaltVermBis20Sw + beg13AEuewrNiNoAntVerwaltVermBis20Sw + beg13aInlNoAntVerwaltVermBis20Sw + beg13aEuewrNoAntVerwaltVermBis20Sw + beg13AAnteilDesNiessbrauchsPersGesSw;
            }

            // The deduction is computed before the clamp below, so it uses the unclamped sum and
            // may be negative: a sum of -5000 less 1000 gives -6000, while BegVermRw becomes 0.
            beguenstigtesVermoegenRw.BegVermRWNachAbzugUebertragDritte = beguenstigtesVermoegenRw.BegVermRw - uebertragDritte;

            if (beguenstigtesVermoegenRw.BegVermRw < 0)
            {
                beguenstigtesVermoegenRw.BegVermRw = 0;
            }

            return beguenstigtesVermoegenRw;
        }

        // Beratung es wird geschaut ob -0 ist in den Zweigen der Elemente, da das nach der Berechnung weiterverarbeitet wird.
        /// <summary>
        /// Beratung es wird geschaut ob -0 ist in den Zweigen der Elemente, da das nach der Berechnung weiterverarbeitet wird
        /// </summary>
        public static SchenkStBeratung Beratung(decimal nichtVerbrFb, decimal erwerbStPflGerundet)
        {
            // Both result fields are set only under their conditions; otherwise they keep whatever
            // the new object holds.
            SchenkStBeratung beratung = new SchenkStBeratung();

            // Only a negative input is stored, with its sign flipped, so -12000 becomes 12000;
            // zero and positive inputs leave NichtVerbrFb unset.
            if (nichtVerbrFb < 0)
            {
                beratung.NichtVerbrFb = nichtVerbrFb * -1;
            }
            // At 25565000 and above no next threshold is looked up. Below it, values from 13000000
            // to 25564999 get 26000000.
            if (erwerbStPflGerundet < 25565000)
            {
                beratung.HoehereStufe = ObereWertegrenze(erwerbStPflGerundet);
            }

            return beratung;
        }

        /// <summary>
        /// Maps the taxable amount to the upper bound of its band: for example 250000 falls in
        /// 75000 to 299999 and returns 300000.
        /// </summary>
        private static decimal ObereWertegrenze(decimal erwerbStPflGerundet)
        {
            // Stays 0 when no band matches, which covers values above 25999999 and fractional
            // values in a gap between two bounds, such as 74999.5.
            decimal hoehereStufe = 0;

            // This also catches zero and negative amounts, which all return 75000.
            if (erwerbStPflGerundet <= 74999)
            {
                hoehereStufe = 75000;
            }
            // The bands do not overlap, so at most one block assigns a value and the order of the
            // blocks does not matter.
            if (erwerbStPflGerundet >= 75000 && erwerbStPflGerundet <= 299999)
            {
                hoehereStufe = 300000;
            }
            if (erwerbStPflGerundet >= 300000 && erwerbStPflGerundet <= 599999)
            {
                hoehereStufe = 600000;
            }
            if (erwerbStPflGerundet >= 600000 && erwerbStPflGerundet <= 5999999)
            {
                hoehereStufe = 6000000;
            }
            if (erwerbStPflGerundet >= 6000000 && erwerbStPflGerundet <= 12999999)
            {
                hoehereStufe = 13000000;
            }
            if (erwerbStPflGerundet >= 13000000 && erwerbStPflGerundet <= 25999999)
            {
                hoehereStufe = 26000000;
            }

            // The result is the lowest band bound that lies above the input, or 0.
            return hoehereStufe;
        }

        /// <summary>
        /// BerechnungWennDieseSchenkungAlsVorerwerbAnzusetzenIst
        /// </summary>
        public static SchenkStBerechnungWennDieseSchenkungAlsVorerwerbAnzusetzenIst BerechnungWennDieseSchenkungAlsVorerwerbAnzusetzenIst(bool isMindestansatzAnzusetzen, bool isHoechstbetragAnzusetzen, decimal steuerZuZahlen,
            decimal anrechenbAuslSteuer, decimal festzusetzendeSteuerNachMindestansatz, decimal festzusetzendeSchStNachHoechstbetrag, decimal wertErwerb, decimal fB13, decimal verschonungsabschlag13A,
            decimal abzugsbetrag13A, decimal verschonungsabschlag13c, decimal summeDerVorwegabschlaege, decimal verschonungsabschlag13DNetto, decimal uebernommeneSchSt,
            decimal abzugsbetragAnzNeu, decimal abzugsbetragMindestansatz)
        {
            // Works out the tax due for this gift when it counts as a prior acquisition, and the
            // value carried forward to the next acquisition.
            var berechnung = new SchenkStBerechnungWennDieseSchenkungAlsVorerwerbAnzusetzenIst();

            // Regular case: the tax to pay plus creditable foreign tax plus abzugsbetragAnzNeu.
            if (!isMindestansatzAnzusetzen && !isHoechstbetragAnzusetzen)
            {
                berechnung.SteuerZuEntrichten = steuerZuZahlen + anrechenbAuslSteuer + abzugsbetragAnzNeu;
            }

            // Minimum-amount case: the same structure, but built on the tax after the minimum
            // amount and its own deduction amount.
            if (isMindestansatzAnzusetzen)
            {
                berechnung.SteuerZuEntrichten = festzusetzendeSteuerNachMindestansatz + anrechenbAuslSteuer + abzugsbetragMindestansatz;
            }

            // Checked last, so if both flags are set the maximum amount wins, and it is taken
            // alone with no foreign tax or deduction added.
            if (isHoechstbetragAnzusetzen)
            {
                berechnung.SteuerZuEntrichten = festzusetzendeSchStNachHoechstbetrag;
            }

            // A negative sum is clamped to zero; an unset result, with neither case matching, is
            // not touched here.
            if (berechnung.SteuerZuEntrichten < 0)
            {
                berechnung.SteuerZuEntrichten = 0;
            }

            // Computed from its own inputs regardless of the flags: the acquisition value less all
            // allowances and relief amounts, plus the gift tax taken over.
            berechnung.WertVorerwerbFuerNaechstenErwerb = wertErwerb - fB13 - verschonungsabschlag13A - abzugsbetrag13A - verschonungsabschlag13c - summeDerVorwegabschlaege - verschonungsabschlag13DNetto + uebernommeneSchSt;

            return berechnung;
        }

        /// <summary>
        /// BerSteuerUnterBeruecksichtigungPara23
        /// </summary>
        public static decimal BerSteuerUnterBeruecksichtigungPara23(decimal steuerZuZahlen, decimal steuerAufKapitalwert, decimal festzusetzendeSteuerNachMindestansatz, decimal festzusetzendeErbStNachHoechstbetrag,
            bool isMindestansatzAnzusetzen, bool isHoechstbetragAnzusetzen)
        {
            // Starts at 0, which is also the result when the chosen difference is negative.
            decimal schStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere = 0;

            // Each case subtracts the tax on the capital value from its own base tax.
            if (!isMindestansatzAnzusetzen && !isHoechstbetragAnzusetzen)
            {
                schStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere = steuerZuZahlen - steuerAufKapitalwert;
            }
            if (isMindestansatzAnzusetzen)
            {
                schStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere = festzusetzendeSteuerNachMindestansatz - steuerAufKapitalwert;
            }
            // This block comes last, so the Hoechstbetrag base wins when both flags are set.
            if (isHoechstbetragAnzusetzen)
            {
                schStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere = festzusetzendeErbStNachHoechstbetrag - steuerAufKapitalwert;
            }

            // The clamp makes the result never negative; for example 5000 less 8000 gives 0.
            if (schStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere < decimal.Zero)
            {
                schStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere = 0;
            }

            return schStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere;
        }

        /// <summary>
        /// BerSteuerNach23
        /// </summary>
        public static SchenkStBerSteuerNach23 BerSteuerNach23(decimal minderungJahreswert, decimal minderungVervielfaeltiger, decimal erwerbStPflGerundet, decimal steuerwertVorerwerb,
            bool isMindestansatzAnzusetzen, decimal persoenlFreibetrag, decimal verbrauchterFreibetragFuerFiktiveSteuer, decimal wertErwerb, decimal uebernommeneSchSt, decimal fBHausrat,
            decimal fBAndGegenst, decimal fB13, decimal verschonungsabschlag13A, decimal abzugsbetrag13A, decimal verschonungsabschlag13c, decimal summeDerVorwegabschlaege,
            decimal verschonungsabschlag13DNetto, bool isHoechstbetragAnzusetzen, decimal steuerNachHaerteVorTarif, decimal steuerVorerwerbTats, decimal festzusetzendeSchStNachHoechstbetrag,
            decimal steuerZuZahlen, decimal festzusetzendeSteuerNachMindestansatz)
        {
            // Fills the result step by step, where each later step reads fields already set on
            // berSteuerNach23, so the order of the statements matters.
            var berSteuerNach23 = new SchenkStBerSteuerNach23();

            // The capital value of the annuity is the annual value times the multiplier, for
            // example 12000 × 10 = 120000.
            berSteuerNach23.KapWertRente = minderungJahreswert * minderungVervielfaeltiger;

            // The remaining personal allowance is recorded only when there is a prior acquisition
            // and no minimum amount; otherwise the field keeps its initial value when it is passed
            // on below.
            if (steuerwertVorerwerb > decimal.Zero && !isMindestansatzAnzusetzen)
            {
                berSteuerNach23.DiffVorerwerbFb16 = persoenlFreibetrag - verbrauchterFreibetragFuerFiktiveSteuer;
            }

            //'ermittlung fiktiver ausgangswert
            //'================================
            berSteuerNach23.FiktiverErwerb = GetFiktiverErwerb(steuerwertVorerwerb, wertErwerb, uebernommeneSchSt, fBHausrat, fBAndGegenst, fB13, verschonungsabschlag13A, abzugsbetrag13A
                , verschonungsabschlag13c, summeDerVorwegabschlaege, verschonungsabschlag13DNetto, isHoechstbetragAnzusetzen, isMindestansatzAnzusetzen
                , berSteuerNach23.DiffVorerwerbFb16, erwerbStPflGerundet);

            //'gesamte und anteilige erb ermitteln
            //'===================================
            berSteuerNach23.AnteilErbStErwerb = GetAnteilErbStErwerb(steuerwertVorerwerb, isMindestansatzAnzusetzen, isHoechstbetragAnzusetzen, festzusetzendeSchStNachHoechstbetrag,
                steuerNachHaerteVorTarif, steuerVorerwerbTats, berSteuerNach23.FiktiverErwerb, berSteuerNach23.KapWertRente);

            //'ermittlung kapitalwertverhinderst
            //'=================================

            if (berSteuerNach23.KapWertRente > 0)
            {
                // The tax on the capital value is rounded up to whole units, for example 120000 ×
                // 0.15 = 18000.
                berSteuerNach23.SteuerAufKapWert = Math.Ceiling(berSteuerNach23.KapWertRente * berSteuerNach23.AnteilErbStErwerb);
            }

            // A zero or negative capital value means no tax on it.
            if (berSteuerNach23.KapWertRente <= 0)
            {
                berSteuerNach23.SteuerAufKapWert = 0;
            }

            // Looks up the tax that would be set if everything were taxed at once; the caps and
            // branches below compare against it.
            berSteuerNach23.SchStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere = GetSchStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere(isMindestansatzAnzusetzen, isHoechstbetragAnzusetzen
                , festzusetzendeSchStNachHoechstbetrag, festzusetzendeSteuerNachMindestansatz, steuerZuZahlen);

            //'ermittlung kapwertverhf
            if (berSteuerNach23.KapWertRente > 0 && berSteuerNach23.SteuerAufKapWert > decimal.Zero && berSteuerNach23.SteuerAufKapWert > berSteuerNach23.SchStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere)
            {
                // Caps the tax on the capital value at the immediate tax. After capping the two
                // are equal, so the block below still runs, with SteuerOhneSteuerAufKapWert equal
                // to 0.
                berSteuerNach23.SteuerAufKapWert = berSteuerNach23.SchStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere;
            }

            if (berSteuerNach23.KapWertRente > 0 && berSteuerNach23.SteuerAufKapWert > decimal.Zero && berSteuerNach23.SteuerAufKapWert <= berSteuerNach23.SchStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere)
            {
                // The part of the immediate tax that does not fall on the annuity.
                berSteuerNach23.SteuerOhneSteuerAufKapWert = berSteuerNach23.SchStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere - berSteuerNach23.SteuerAufKapWert;

                // The acquisition left after removing the capital value, allowances and reliefs;
                // its sign picks case 1 or case 2 below.
                berSteuerNach23.ErwOhneKapwertUndFB1617 = GetErwOhneKapwertUndFb1617(steuerwertVorerwerb, persoenlFreibetrag, verbrauchterFreibetragFuerFiktiveSteuer, wertErwerb
                    , uebernommeneSchSt, fBHausrat, fBAndGegenst, fB13, verschonungsabschlag13A, abzugsbetrag13A, verschonungsabschlag13c, summeDerVorwegabschlaege, verschonungsabschlag13DNetto
                    , isHoechstbetragAnzusetzen, berSteuerNach23.KapWertRente);
            }

            if (berSteuerNach23.KapWertRente > 0 && berSteuerNach23.SteuerAufKapWert > decimal.Zero && berSteuerNach23.SteuerAufKapWert <= berSteuerNach23.SchStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere &&
                    berSteuerNach23.ErwOhneKapwertUndFB1617 >= decimal.Zero)//'fall1: erwerb ausreichend, um schst im zahlungszeitraum aufzubringen
            {
                // Case 1 pays from the first year: each instalment is the annual value times the
                // ratio, rounded down, for example floor(12000 × 0.15) = 1800.
                berSteuerNach23.SchStErsteRate = Math.Floor(minderungJahreswert * berSteuerNach23.AnteilErbStErwerb);
                berSteuerNach23.SchStWeitereRaten = berSteuerNach23.SchStErsteRate;
            }


            if (berSteuerNach23.KapWertRente > 0 && berSteuerNach23.SteuerAufKapWert > decimal.Zero && berSteuerNach23.SteuerAufKapWert <= berSteuerNach23.SchStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere &&
                berSteuerNach23.ErwOhneKapwertUndFB1617 < decimal.Zero)//'fall2: erwerb zunächst nicht ausreichend
            {


                // Counts the years until the remaining acquisition turns positive.
                berSteuerNach23.SchStRate1FaelligNach = 0;

                // Each pass adds one annual value. The loop reaches a positive value only when
                // minderungJahreswert is positive. Example: -25000 with 12000 per year goes to
                // -13000, then -1000, then 11000, so the first instalment is due after 3.
                while (berSteuerNach23.ErwOhneKapwertUndFB1617 <= decimal.Zero)
                {
                    berSteuerNach23.ErwOhneKapwertUndFB1617 = berSteuerNach23.ErwOhneKapwertUndFB1617 + minderungJahreswert;
                    berSteuerNach23.SchStRate1FaelligNach++;
                }


                // Holds whenever the loop has exited, because the loop only stops on a positive
                // value.
                if (berSteuerNach23.ErwOhneKapwertUndFB1617 > decimal.Zero)
                {
                    // The first instalment taxes only the excess over zero and is rounded down:
                    // floor(11000 × 0.15) = 1650 in the example above.
                    berSteuerNach23.SchStErsteRate = Math.Floor(berSteuerNach23.ErwOhneKapwertUndFB1617 * berSteuerNach23.AnteilErbStErwerb);
                    // Later instalments are rounded up, unlike case 1: ceiling(12000 × 0.15) =
                    // 1800. They fall due one year after the first, so 4 in the example.
                    berSteuerNach23.SchStWeitereRaten = Math.Ceiling(minderungJahreswert * berSteuerNach23.AnteilErbStErwerb);//aufrunden
                    berSteuerNach23.SchStRateWeitereFaelligNach = berSteuerNach23.SchStRate1FaelligNach + 1;
                }

            }

            return berSteuerNach23;
        }

        /// <summary>
        /// Same deduction chain as the prior-acquisition value, but also taking off the capital
        /// value of the annuity.
        /// </summary>
        private static decimal GetErwOhneKapwertUndFb1617(decimal steuerwertVorerwerb, decimal persoenlFreibetrag, decimal verbrauchterFreibetragFuerFiktiveSteuer, decimal wertErwerb, decimal uebernommeneSchSt,
            decimal fBHausrat, decimal fBAndGegenst, decimal fB13, decimal verschonungsabschlag13A, decimal abzugsbetrag13A, decimal verschonungsabschlag13c,
            decimal summeDerVorwegabschlaege, decimal verschonungsabschlag13DNetto, bool isHoechstbetragAnzusetzen, decimal kapWertRente)
        {
            decimal erwOhneKapwertUndFB1617;

            // Non-short-circuit & evaluates both operands, which gives the same result for bools.
            // With a prior acquisition and the maximum amount, the personal allowance is not
            // deducted.
            if (steuerwertVorerwerb > decimal.Zero & isHoechstbetragAnzusetzen)
            {
                erwOhneKapwertUndFB1617 = wertErwerb - kapWertRente - fBHausrat - fBAndGegenst - fB13 - verschonungsabschlag13A - abzugsbetrag13A - verschonungsabschlag13c - summeDerVorwegabschlaege - verschonungsabschlag13DNetto + uebernommeneSchSt;
            }
            else
            {
                // Otherwise only the unused allowance (persoenlFreibetrag less the amount already
                // used) is deducted; for example 400000 less 150000 removes 250000.
                erwOhneKapwertUndFB1617 = wertErwerb - kapWertRente - (persoenlFreibetrag - verbrauchterFreibetragFuerFiktiveSteuer) - fBHausrat - fBAndGegenst - fB13 - verschonungsabschlag13A - abzugsbetrag13A - verschonungsabschlag13c - summeDerVorwegabschlaege - verschonungsabschlag13DNetto + uebernommeneSchSt;
            }

            return erwOhneKapwertUndFB1617;
        }

        private static decimal GetSchStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere(bool isMindestansatzAnzusetzen, bool isHoechstbetragAnzusetzen,
            decimal festzusetzendeSchStNachHoechstbetrag, decimal festzusetzendeSteuerNachMindestansatz, decimal steuerZuZahlen)
        {
            // The regular tax is the default and is replaced only when a flag is set.
            decimal schStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere = steuerZuZahlen;

            if (isHoechstbetragAnzusetzen)
            {
                schStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere = festzusetzendeSchStNachHoechstbetrag;
            }

            // Checked after Hoechstbetrag, so here the minimum amount wins when both flags are
            // set, which is the reverse order of the public methods above.
            if (isMindestansatzAnzusetzen)
            {
                schStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere = festzusetzendeSteuerNachMindestansatz;
            }

            return schStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere;
        }

        /// <summary>
        /// Returns tax per unit of the fictitious acquisition, cut to six decimals, which serves as
        /// the rate for the capital value and the instalments.
        /// </summary>
        private static decimal GetAnteilErbStErwerb(decimal steuerwertVorerwerb, bool isMindestansatzAnzusetzen, bool isHoechstbetragAnzusetzen, decimal festzusetzendeSchStNachHoechstbetrag,
            decimal steuerNachHaerteVorTarif, decimal steuerVorerwerbTats, decimal fiktiverErwerb, decimal kapWertRente)
        {
            // Stays 0 when there is no positive capital value.
            decimal anteilErbStErwerb = 0;

            // Needs both values positive, so the division by fiktiverErwerb never sees zero.
            if (kapWertRente > decimal.Zero && fiktiverErwerb > decimal.Zero)
            {
                //'anteil der erb allgemein ermitteln
                //'-------------------
                anteilErbStErwerb = steuerNachHaerteVorTarif / fiktiverErwerb;
                // Scaling by 1000000, flooring and scaling back cuts the ratio to six decimals:
                // 1000 / 3000 becomes 0.333333.
                anteilErbStErwerb *= 1000000;
                anteilErbStErwerb = Math.Floor(anteilErbStErwerb);
                anteilErbStErwerb /= 1000000;

                // With a prior acquisition and no minimum amount, the tax on the prior acquisition
                // is removed before dividing, and this overwrites the general ratio.
                if (steuerwertVorerwerb > decimal.Zero && !isMindestansatzAnzusetzen)
                {
                    anteilErbStErwerb = (steuerNachHaerteVorTarif - steuerVorerwerbTats) / fiktiverErwerb * 1000000;
                    anteilErbStErwerb = Math.Floor(anteilErbStErwerb);
                    anteilErbStErwerb /= 1000000;
                }

                // Checked last, so with a prior acquisition and the maximum amount this ratio
                // replaces both ratios above.
                if (steuerwertVorerwerb > decimal.Zero & isHoechstbetragAnzusetzen)
                {
                    anteilErbStErwerb = festzusetzendeSchStNachHoechstbetrag / fiktiverErwerb * 1000000;
                    anteilErbStErwerb = Math.Floor(anteilErbStErwerb);
                    anteilErbStErwerb /= 1000000;
                }
            }

            // A non-positive fictitious acquisition forces the ratio to 0, which makes the tax on
            // the capital value and the instalments 0 as well.
            if (kapWertRente > decimal.Zero && fiktiverErwerb <= decimal.Zero)
            {
                //'viele expertenmöglichkeiten (bspw. auf die schstzahlungsraten bezogen) fallen eh weg, denn bei diesen alternativen
                //'ist der nettowert des zu schenkenden vermögen damit eh<=0
                anteilErbStErwerb = 0;
            }

            return anteilErbStErwerb;
        }
    }
}
