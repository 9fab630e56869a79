/*
 * Turns the total acquisition into the taxable acquisition by subtracting allowances and relief
 * deductions, clamping at zero and rounding down to full hundreds, and separately builds an
 * unrounded figure for the allowance list. The rounded value is then added to the treaty-exempt
 * favoured share from BerechneBasisNachDBAFreigestelltesVermoegen in BMGErwerbFuerTabelle. That
 * table base drives ErmittleSteuersatzNachTabelle, which picks the band's lower limit, the rate
 * for that limit and the rate for the acquisition by tax class. The treaty-exempt share is built
 * in two branches, one from the inheritance part driven by ReinwertInput and the heir quota and
 * one from dispositions computed from ErbStInput, each summing favoured assets less favoured
 * debts. Every result object is handed to BerechneteWerteErbSt before it is returned.
 */
#define CODE_ANALYSIS
#pragma warning disable 1591
using System;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public sealed partial class BerechnungErbSt : Torderel.DORVAFEN.Srv.Business.IBerechnungErbSt
    {
        /// <summary>
        /// Berechnet den steuerpflichtigen Erwerb
        /// </summary>
        /// <returns></returns>
        public ErbStSteuerpflichtigerErwerb BerechneSteuerpflichtigenErwerb(
            ErbStErwerbInsgesamt erbStErwerbInsgesamt,
            ErbStFreibetrag13Abs1Nr1a erbStFreibetrag13Abs1Nr1a,
            ErbStFreibetrag13Abs1Nr1b erbStFreibetrag13Abs1Nr1b,
            ErbStFreibetrag13Abs1Nr1c erbStFreibetrag13Abs1Nr1c,
            ErbStSonstigeFreibetraege13Abs1Nr2 erbStSonstigeFreibetraege13Abs1Nr2,
            decimal summeDerVorwegabschlaege,
            ErbStVerschonungsabschlag13a erbStVerschonungsabschlag13a,
            ErbStVerschonungsabschlag13cGrosserwerb erbStVerschonungsabschlag13c,
            ErbStAbzugsbetrag13a erbStAbzugsbetrag13a,
            ErbStVerschonungsabschlag13d erbStVerschonungsabschlag13d,
            ErbStFreibetrag16 erbStFreibetrag16,
            ErbStFreibetrag17 erbStFreibetrag17)
        {
            // Every deduction object is dereferenced in the subtraction below, so all eleven are
            // checked before any arithmetic; summeDerVorwegabschlaege is a plain decimal and needs
            // no check.
            Guard.ArgumentNotNull(erbStErwerbInsgesamt, nameof(erbStErwerbInsgesamt));
            Guard.ArgumentNotNull(erbStFreibetrag13Abs1Nr1a, nameof(erbStFreibetrag13Abs1Nr1a));
            Guard.ArgumentNotNull(erbStFreibetrag13Abs1Nr1b, nameof(erbStFreibetrag13Abs1Nr1b));
            Guard.ArgumentNotNull(erbStFreibetrag13Abs1Nr1c, nameof(erbStFreibetrag13Abs1Nr1c));
            Guard.ArgumentNotNull(erbStSonstigeFreibetraege13Abs1Nr2, nameof(erbStSonstigeFreibetraege13Abs1Nr2));
            Guard.ArgumentNotNull(erbStVerschonungsabschlag13a, nameof(erbStVerschonungsabschlag13a));
            Guard.ArgumentNotNull(erbStVerschonungsabschlag13c, nameof(erbStVerschonungsabschlag13c));
            Guard.ArgumentNotNull(erbStAbzugsbetrag13a, nameof(erbStAbzugsbetrag13a));
            Guard.ArgumentNotNull(erbStVerschonungsabschlag13d, nameof(erbStVerschonungsabschlag13d));
            Guard.ArgumentNotNull(erbStFreibetrag16, nameof(erbStFreibetrag16));
            Guard.ArgumentNotNull(erbStFreibetrag17, nameof(erbStFreibetrag17));

            // A fresh result object is built on each call; nothing is read back from earlier
            // calls.
            var erbStSteuerpflichtigerErwerb = new ErbStSteuerpflichtigerErwerb();

            //1. Steuerpflichtiger Erwerb (Summe erbStErwerbInsgesamt abzgl. Freibeträge im einzelnen ohne ErbStFB17 )
            erbStSteuerpflichtigerErwerb.PSteuerpflichtigerErwerbSw = erbStErwerbInsgesamt.PErwerbInsgesamtSw
                                                                               -
                                                                               erbStFreibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw
                                                                               -
                                                                               erbStFreibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw
                                                                               -
                                                                               erbStFreibetrag13Abs1Nr1c.PFreibetrag13Abs1Nr1cSw
                                                                               -
                                                                              erbStSonstigeFreibetraege13Abs1Nr2.PSonstigeFreibetraege13Abs1Nr2Sw
                                                                               -
                                                                               summeDerVorwegabschlaege
                                                                               -
                                                                               erbStVerschonungsabschlag13a.PVerschonungsabschlag13aSw
                                                                               -
                                                                               erbStVerschonungsabschlag13c.PVerschonungsabschlag13cSw
                                                                               -
                                                                               erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw
                                                                               -
                                                                               erbStVerschonungsabschlag13d.PVerschonungsabschlag13dSw
                                                                               -
                                                                               erbStFreibetrag16.PFreibetrag16Sw
                                                                               -
                                                                               erbStFreibetrag17.PFreibetrag17Sw;
			// When the deductions exceed the acquisition the difference is negative; it is clamped
			// to zero here so the rounding step always works on a non-negative amount. Example:
			// 400,000 acquisition less 500,000 allowance gives -100,000, stored as 0. The rounding
			// then turns 123,456.78 into 1,234.5678 hundreds, truncates that to 1,234 and
			// multiplies back to 123,400, so the amount only ever moves down to the next full
			// hundred.
			if(erbStSteuerpflichtigerErwerb.PSteuerpflichtigerErwerbSw < 0.00m)
			{
				erbStSteuerpflichtigerErwerb.PSteuerpflichtigerErwerbSw = 0.00m;
			}
            // 2. 
            erbStSteuerpflichtigerErwerb.PSteuerpflichtigerErwerbAbgerundetSw = Math.Truncate(erbStSteuerpflichtigerErwerb.PSteuerpflichtigerErwerbSw / 100m) * 100m;

            // 6. für die FB-Liste: Steuerpflichtiger Erwerb (Summe erbStErwerbInsgesamt abzgl. Freibeträge im einzelnen ohne
            //    ErbStFB16 und FB17)
            erbStSteuerpflichtigerErwerb.PSteuerpflichtigerErwerbFuerFreibetragslisteSw = erbStErwerbInsgesamt.PErwerbInsgesamtSw
                                                                                          - erbStFreibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw
                                                                                          - erbStFreibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw
                                                                                          - erbStFreibetrag13Abs1Nr1c.PFreibetrag13Abs1Nr1cSw
                                                                                          - erbStSonstigeFreibetraege13Abs1Nr2.PSonstigeFreibetraege13Abs1Nr2Sw
                                                                                          - erbStFreibetrag17.PFreibetrag17Sw;

            // The allowance-list figure subtracts only the allowances under 13 Abs. 1 Nr. 1a to
            // 1c, the other Nr. 2 allowances and the 17 allowance; the Vorwegabschläge, the 13a,
            // 13c and 13d reliefs, the 13a deduction and the 16 allowance stay in. It is passed
            // through AsZeroIfNegative and, unlike the taxable acquisition, not rounded to
            // hundreds.
            erbStSteuerpflichtigerErwerb.PSteuerpflichtigerErwerbFuerFreibetragslisteSw =
                erbStSteuerpflichtigerErwerb.PSteuerpflichtigerErwerbFuerFreibetragslisteSw.AsZeroIfNegative();

            // The finished result is handed to BerechneteWerteErbSt before it is returned; every
            // other calculation here follows the same pattern.
            BerechneteWerteErbSt.ErbStSteuerpflichtigerErwerbToHash(erbStSteuerpflichtigerErwerb);

            return erbStSteuerpflichtigerErwerb;
        }


        /// <summary>
        /// Bestimmung der Bemessungsgrundlage des Erwerbs, der nach der Steuerklasse zu ermitteln ist.
        /// </summary>
        /// <param name="erbStSteuerpflichtigerErwerbAbgerundetSw">steuerpflichtiger Erwerb, abgerundet auf volle hundert Euro</param>
        /// <param name="erbStNachDBAFreigestelltesVermoegen">nach einem Doppelbesteuerungsabkommen freigestelltes Vermögen</param>
        /// <returns>BMG für die Tabelle</returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public decimal BMGErwerbFuerTabelle(decimal erbStSteuerpflichtigerErwerbAbgerundetSw, ErbStBasisNachDBAFreigestelltesVermoegen erbStNachDBAFreigestelltesVermoegen)
        {
            Guard.ArgumentNotNull(erbStNachDBAFreigestelltesVermoegen, nameof(erbStNachDBAFreigestelltesVermoegen));

            // 14. Bemessungsgrundlage des Erwerbs, der nach der Steuerklasse zu ermitteln ist
            return erbStSteuerpflichtigerErwerbAbgerundetSw + erbStNachDBAFreigestelltesVermoegen.PBegDBAVermErbanfallUndVerfuegSw;
        }


        /// <summary>
        /// Ermitteln des Steuersatzes nach der Steuertabelle
        /// </summary>
        /// <param name="erbStBMGErwerbFuerTabelle">Bemessungsgrundlae für Tabelle</param>
        /// <param name="steuerklasse">Steuerklasse, die ermittelt werden soll</param>
        public ErbStSteuersatzNachTabelle ErmittleSteuersatzNachTabelle(decimal erbStBMGErwerbFuerTabelle, Steuerklasse steuerklasse)
        {
            // The parts are filled in this order because the rate for the lower limit is looked up
            // from the lower limit just computed, not from the base itself.
            ErbStSteuersatzNachTabelle erbStSteuersatzNachTabelle = new ErbStSteuersatzNachTabelle();

            erbStSteuersatzNachTabelle.UntereWertgrenze = untereWertgrenze(erbStBMGErwerbFuerTabelle);
            erbStSteuersatzNachTabelle.SteuersatzFuerUntereWertgrenze = steuersatzFuerUntereWertgrenze(erbStSteuersatzNachTabelle.UntereWertgrenze, steuerklasse);
            // steuerklasse is not checked here; a class other than I, II or III leaves both rates
            // at 0 because neither lookup has a branch for it.
            erbStSteuersatzNachTabelle.SteuersatzFuerErwerb = ErmittleSteuersatzFuerErwerb(erbStBMGErwerbFuerTabelle, steuerklasse);

            return erbStSteuersatzNachTabelle;
        }


        /// <summary>
        /// Maps a table base to the lower limit of its band. Each upper limit is inclusive: 75,000
        /// still lands in the band starting at 0, while 75,000.01 lands in the band starting at
        /// 75,000. Zero and negative bases fall into the first band.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public decimal untereWertgrenze(decimal erbStBMGFuerTabelle)
        {
            Guard.ArgumentNotNull(erbStBMGFuerTabelle, nameof(erbStBMGFuerTabelle));

            decimal untereWertgrenze = 0m;

            //21.3 bis 21.8
            if (erbStBMGFuerTabelle <= 75000m)
            {
                untereWertgrenze = 0m;
            }
            else if (erbStBMGFuerTabelle <= 300000m)
            {
                untereWertgrenze = 75000m;
            }
            else if (erbStBMGFuerTabelle <= 600000m)
            {
                untereWertgrenze = 300000m;
            }
            else if (erbStBMGFuerTabelle <= 6000000m)
            {
                untereWertgrenze = 600000m;
            }
            else if (erbStBMGFuerTabelle <= 13000000m)
            {
                untereWertgrenze = 6000000m;
            }
            else if (erbStBMGFuerTabelle <= 26000000m)
            {
                untereWertgrenze = 13000000m;
            }
            else 
            {
                // Every base above 26,000,000 shares this open-ended top band.
                untereWertgrenze = 26000000m;
            }

            return untereWertgrenze;
        }


        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public int steuersatzFuerUntereWertgrenze(decimal untereWertgrenze, Steuerklasse steuerklasse)
        {
            // Stays 0 when steuerklasse is none of the three classes handled below, since the
            // three blocks are separate ifs rather than one else chain.
            int steuersatzFuerUntereWertgrenze = 0;

            //steuerklasse I
            if (steuerklasse == Steuerklasse.I)
            {
                if (untereWertgrenze == 0.00m)
                {
                    // A lower limit of 0 has no band below it, so its rate is 0 in every class.
                    steuersatzFuerUntereWertgrenze = 0; 
                }
                else if (untereWertgrenze == 75000m)
                {
                    steuersatzFuerUntereWertgrenze = 7;
                }
                else if (untereWertgrenze == 300000m)
                {
                    steuersatzFuerUntereWertgrenze = 11;
                }
                else if (untereWertgrenze == 600000m)
                {
                    steuersatzFuerUntereWertgrenze = 15;
                }
                else if (untereWertgrenze == 6000000m)
                {
                    steuersatzFuerUntereWertgrenze = 19;
                }
                else if (untereWertgrenze == 13000000m)
                {
                    steuersatzFuerUntereWertgrenze = 23;
                }
                else
                {
                    steuersatzFuerUntereWertgrenze = 27;
                }
            }

            //steuerklasse II
            if (steuerklasse == Steuerklasse.II)
            {
                // Class II uses the same limits, rising from 15 to 40 along the bands.
                if (untereWertgrenze == 0.00m)
                {
                    steuersatzFuerUntereWertgrenze = 0;
                }
                else if (untereWertgrenze == 75000m)
                {
                    steuersatzFuerUntereWertgrenze = 15;
                }
                else if (untereWertgrenze == 300000m)
                {
                    steuersatzFuerUntereWertgrenze = 20;
                }
                else if (untereWertgrenze == 600000m)
                {
                    steuersatzFuerUntereWertgrenze = 25;
                }
                else if (untereWertgrenze == 6000000m)
                {
                    steuersatzFuerUntereWertgrenze = 30;
                }
                else if (untereWertgrenze == 13000000m)
                {
                    steuersatzFuerUntereWertgrenze = 35;
                }
                else
                {
                    steuersatzFuerUntereWertgrenze = 40;
                }
            }

            //steuerklasse III
            if (steuerklasse == Steuerklasse.III)
            {
                if (untereWertgrenze == 0.00m)
                {
                    steuersatzFuerUntereWertgrenze = 0;
                }
                else if (untereWertgrenze == 75000m)
                {
                    // In class III the limits 75,000 to 6,000,000 all give 30, matching the single
                    // acquisition rate of those bands.
                    steuersatzFuerUntereWertgrenze = 30;
                }
                else if (untereWertgrenze == 300000m)
                {
                    steuersatzFuerUntereWertgrenze = 30;
                }
                else if (untereWertgrenze == 600000m)
                {
                    steuersatzFuerUntereWertgrenze = 30;
                }
                else if (untereWertgrenze == 6000000m)
                {
                    steuersatzFuerUntereWertgrenze = 30;
                }
                else if (untereWertgrenze == 13000000m)
                {
                    // From the 13,000,000 limit upward class III gives 50, the rate of the band
                    // ending at 13,000,000.
                    steuersatzFuerUntereWertgrenze = 50;
                }
                else
                {
                    steuersatzFuerUntereWertgrenze = 50;
                }
            }

            return steuersatzFuerUntereWertgrenze;
        }


        /// <summary>
        /// Nach §19 ErbStG den Steuersatz für den Erwerb ermitteln
        /// </summary>
        /// <param name="erbStBMGErwerbFuerTabelle">Steuerpflichtiger Erwerb für Tabelle</param>
        /// <param name="steuerklasse">Steuerklasse</param>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public int ErmittleSteuersatzFuerErwerb(decimal erbStBMGErwerbFuerTabelle, Steuerklasse steuerklasse)
        {
            Guard.ArgumentNotNull(erbStBMGErwerbFuerTabelle, nameof(erbStBMGErwerbFuerTabelle));

            // The rate for the acquisition uses the same inclusive upper limits as
            // untereWertgrenze; a class other than I, II or III returns 0.
            int erbStSteuersatzFuerErwerb = 0;

            //Steuerklasse I
            if (steuerklasse == Steuerklasse.I)
            {
                if (erbStBMGErwerbFuerTabelle <= 75000m)
                {
                    erbStSteuersatzFuerErwerb = 7;
                }
                else if (erbStBMGErwerbFuerTabelle <= 300000m)
                {
                    erbStSteuersatzFuerErwerb = 11;
                }
                else if (erbStBMGErwerbFuerTabelle <= 600000m)
                {
                    erbStSteuersatzFuerErwerb = 15;
                }
                else if (erbStBMGErwerbFuerTabelle <= 6000000m)
                {
                    erbStSteuersatzFuerErwerb = 19;
                }
                else if (erbStBMGErwerbFuerTabelle <= 13000000m)
                {
                    erbStSteuersatzFuerErwerb = 23;
                }
                else if (erbStBMGErwerbFuerTabelle <= 26000000m)
                {
                    erbStSteuersatzFuerErwerb = 27;
                }
                else
                {
                    erbStSteuersatzFuerErwerb = 30;
                }
            }

            //Steuerklasse II
            if (steuerklasse == Steuerklasse.II)
            {
                // Same band limits for class II, from 15 up to 43.
                if (erbStBMGErwerbFuerTabelle <= 75000m)
                {
                    erbStSteuersatzFuerErwerb = 15;
                }
                else if (erbStBMGErwerbFuerTabelle <= 300000m)
                {
                    erbStSteuersatzFuerErwerb = 20;
                }
                else if (erbStBMGErwerbFuerTabelle <= 600000m)
                {
                    erbStSteuersatzFuerErwerb = 25;
                }
                else if (erbStBMGErwerbFuerTabelle <= 6000000m)
                {
                    erbStSteuersatzFuerErwerb = 30;
                }
                else if (erbStBMGErwerbFuerTabelle <= 13000000m)
                {
                    erbStSteuersatzFuerErwerb = 35;
                }
                else if (erbStBMGErwerbFuerTabelle <= 26000000m)
                {
                    erbStSteuersatzFuerErwerb = 40;
                }
                else
                {
                    // The open top band of class II is 43, three points above the 40 returned for
                    // the 26,000,000 lower limit.
                    erbStSteuersatzFuerErwerb = 43;
                }
            }

            //Steuerklasse III
            if (steuerklasse == Steuerklasse.III)
            {
                // Class III has only two rates, 30 up to 6,000,000 and 50 above; the separate
                // branches keep the same band limits as the other classes.
                if (erbStBMGErwerbFuerTabelle <= 75000m)
                {
                    erbStSteuersatzFuerErwerb = 30;
                }
                else if (erbStBMGErwerbFuerTabelle <= 300000m)
                {
                    erbStSteuersatzFuerErwerb = 30;
                }
                else if (erbStBMGErwerbFuerTabelle <= 600000m)
                {
                    erbStSteuersatzFuerErwerb = 30;
                }
                else if (erbStBMGErwerbFuerTabelle <= 6000000m)
                {
                    erbStSteuersatzFuerErwerb = 30;
                }
                else if (erbStBMGErwerbFuerTabelle <= 13000000m)
                {
                    erbStSteuersatzFuerErwerb = 50;
                }
                else if (erbStBMGErwerbFuerTabelle <= 26000000m)
                {
                    erbStSteuersatzFuerErwerb = 50;
                }
                else
                {
                    erbStSteuersatzFuerErwerb = 50;
                }
            }

            return erbStSteuersatzFuerErwerb;
        }

        /// <summary>
        /// Builds the treaty-exempt favoured share in two branches and adds them. The inheritance
        /// branch reads ReinwertInput and the heir quota; the disposition branch is computed from
        /// erbStInput. Each branch first computes its eight components, six asset groups and two
        /// debt groups, stores them on the result and only then combines them, so the combining
        /// methods receive exactly the objects that end up on the result.
        /// </summary>
        public ErbStBasisNachDBAFreigestelltesVermoegen BerechneBasisNachDBAFreigestelltesVermoegen(ErbStInput erbStInput, ReinwertInput reinwertInput)
        {
            Guard.ArgumentNotNull(erbStInput, nameof(erbStInput));

            // A new result object per call; its component fields are set in the steps below.
            ErbStBasisNachDBAFreigestelltesVermoegen erbStNachDBAFreigestelltesVermoegen = new ErbStBasisNachDBAFreigestelltesVermoegen();

            // Each inheritance component takes its value from reinwertInput only when the heir
            // quota numerator is positive; otherwise it keeps the value it was constructed with.
            erbStNachDBAFreigestelltesVermoegen.BegDBAEuewrLufErbanfall = BerechneBegDBAEuewrLufErbanfall(reinwertInput, erbStInput);
            erbStNachDBAFreigestelltesVermoegen.BegDBAAuslLufErbanfall = BerechneBegDBAAuslLufErbanfall(reinwertInput, erbStInput);
            erbStNachDBAFreigestelltesVermoegen.BegDBAEuewrGrundErbanfall = BerechneBegDBAEuewrGrundErbanfall(reinwertInput, erbStInput);
            erbStNachDBAFreigestelltesVermoegen.BegDBAAuslGrundErbanfall = BerechneBegDBAAuslGrundErbanfall(reinwertInput, erbStInput);
            erbStNachDBAFreigestelltesVermoegen.BegDBAEuewrBetriebErbanfall = BerechneBegDBAEuewrBetriebErbanfall(reinwertInput, erbStInput);
            erbStNachDBAFreigestelltesVermoegen.BegDBAAuslBetriebErbanfall = BerechneBegDBAAuslBetriebErbanfall(reinwertInput, erbStInput);
            erbStNachDBAFreigestelltesVermoegen.SchuldBegDBAEuewrGrundErbanfall = BerechneSchuldBegDBAEuewrGrundErbanfall(reinwertInput, erbStInput);
            erbStNachDBAFreigestelltesVermoegen.SchuldBegDBAAuslGrundErbanfall = BerechneSchuldBegDBAAuslGrundErbanfall(reinwertInput, erbStInput);

            // Sums the six asset components, subtracts the two debt components and applies the
            // heir quota, using the objects just stored above.
            erbStNachDBAFreigestelltesVermoegen.NachDBAFreigestelltesVermoegenReinwert = BerechneNachDBAFreigestelltesVermoegenReinwert(
                erbStNachDBAFreigestelltesVermoegen.BegDBAEuewrLufErbanfall,
                erbStNachDBAFreigestelltesVermoegen.BegDBAAuslLufErbanfall,
                erbStNachDBAFreigestelltesVermoegen.BegDBAEuewrGrundErbanfall,
                erbStNachDBAFreigestelltesVermoegen.BegDBAAuslGrundErbanfall,
                erbStNachDBAFreigestelltesVermoegen.BegDBAEuewrBetriebErbanfall,
                erbStNachDBAFreigestelltesVermoegen.BegDBAAuslBetriebErbanfall,
                erbStNachDBAFreigestelltesVermoegen.SchuldBegDBAEuewrGrundErbanfall,
                erbStNachDBAFreigestelltesVermoegen.SchuldBegDBAAuslGrundErbanfall,
                erbStInput);

            // The disposition components take only erbStInput, so ReinwertInput and the quota test
            // play no part in this branch.
            erbStNachDBAFreigestelltesVermoegen.BegDBAEuewrLufVerfueg = BerechneBegDBAEuewrLufVerfueg(erbStInput);
            erbStNachDBAFreigestelltesVermoegen.BegDBAAuslLufVerfueg = BerechneBegDBAAuslLufVerfueg(erbStInput);
            erbStNachDBAFreigestelltesVermoegen.BegDBAEuewrGrundVerfueg = BerechneBegDBAEuewrGrundVerfueg(erbStInput);
            erbStNachDBAFreigestelltesVermoegen.BegDBAAuslGrundVerfueg = BerechneBegDBAAuslGrundVerfueg(erbStInput);
            erbStNachDBAFreigestelltesVermoegen.BegDBAEuewrBetriebVerfueg = BerechneBegDBAEuewrBetriebVerfueg(erbStInput);
            erbStNachDBAFreigestelltesVermoegen.BegDBAAuslBetriebVerfueg = BerechneBegDBAAuslBetriebVerfueg(erbStInput);
            erbStNachDBAFreigestelltesVermoegen.SchuldBegDBAEuewrGrundVerfueg = BerechneSchuldBegDBAEuewrGrundVerfueg(erbStInput);
            erbStNachDBAFreigestelltesVermoegen.SchuldBegDBAAuslGrundVerfueg = BerechneSchuldBegDBAAuslGrundVerfueg(erbStInput);

            erbStNachDBAFreigestelltesVermoegen.NachDBAFreigestelltesVermoegenVerfueg = BerechneNachDBAFreigestelltesVermoegenVerfueg(
                erbStNachDBAFreigestelltesVermoegen.BegDBAEuewrLufVerfueg,
                erbStNachDBAFreigestelltesVermoegen.BegDBAAuslLufVerfueg,
                erbStNachDBAFreigestelltesVermoegen.BegDBAEuewrGrundVerfueg,
                erbStNachDBAFreigestelltesVermoegen.BegDBAAuslGrundVerfueg,
                erbStNachDBAFreigestelltesVermoegen.BegDBAEuewrBetriebVerfueg,
                erbStNachDBAFreigestelltesVermoegen.BegDBAAuslBetriebVerfueg,
                erbStNachDBAFreigestelltesVermoegen.SchuldBegDBAEuewrGrundVerfueg,
                erbStNachDBAFreigestelltesVermoegen.SchuldBegDBAAuslGrundVerfueg,
                erbStInput);
            // The figure used by BMGErwerbFuerTabelle is the quota-scaled net of the inheritance
            // branch plus the summed nets of the three disposition groups. Example: an inheritance
            // net share of 120,000 and disposition nets of 30,000, 20,000 and 10,000 give 180,000.
            erbStNachDBAFreigestelltesVermoegen.PBegDBAVermErbanfallUndVerfuegSw = erbStNachDBAFreigestelltesVermoegen.NachDBAFreigestelltesVermoegenReinwert.PBegDBAVermNettoRwSw + erbStNachDBAFreigestelltesVermoegen.NachDBAFreigestelltesVermoegenVerfueg.PSatVzgdVmBegDBANettoSw;

            // The completed object, holding all components and both branch results, is handed to
            // BerechneteWerteErbSt last, after both branch methods have handed over their own
            // results.
            BerechneteWerteErbSt.AddBasisNachDBAFreigestelltesVermoegen(erbStNachDBAFreigestelltesVermoegen);

            return erbStNachDBAFreigestelltesVermoegen;
        }

        public ErbStNachDBAFreigestelltesVermoegenReinwert BerechneNachDBAFreigestelltesVermoegenReinwert(
            ErbStBegDBAEuewrLufErbanfall begDBAEuewrLufErbanfall,
            ErbStBegDBAAuslLufErbanfall begDBAAuslLufErbanfall,
            ErbStBegDBAEuewrGrundErbanfall begDBAEuewrGrundErbanfall,
            ErbStBegDBAAuslGrundErbanfall begDBAAuslGrundErbanfall,
            ErbStBegDBAEuewrBetriebErbanfall begDBAEuewrBetriebErbanfall,
            ErbStBegDBAAuslBetriebErbanfall begDBAAuslBetriebErbanfall,
            ErbStSchuldBegDBAEuewrGrundErbanfall schuldBegDBAEuewrGrundErbanfall,
            ErbStSchuldBegDBAAuslGrundErbanfall schuldBegDBAAuslGrundErbanfall,
            ErbStInput erbStInput)
        {
            // All eight components and erbStInput are dereferenced below, so each is checked
            // before any arithmetic.
            Guard.ArgumentNotNull(begDBAEuewrLufErbanfall, nameof(begDBAEuewrLufErbanfall));
            Guard.ArgumentNotNull(begDBAAuslLufErbanfall, nameof(begDBAAuslLufErbanfall));
            Guard.ArgumentNotNull(begDBAEuewrGrundErbanfall, nameof(begDBAEuewrGrundErbanfall));
            Guard.ArgumentNotNull(begDBAAuslGrundErbanfall, nameof(begDBAAuslGrundErbanfall));
            Guard.ArgumentNotNull(begDBAEuewrBetriebErbanfall, nameof(begDBAEuewrBetriebErbanfall));
            Guard.ArgumentNotNull(begDBAAuslBetriebErbanfall, nameof(begDBAAuslBetriebErbanfall));
            Guard.ArgumentNotNull(schuldBegDBAEuewrGrundErbanfall, nameof(schuldBegDBAEuewrGrundErbanfall));
            Guard.ArgumentNotNull(schuldBegDBAAuslGrundErbanfall, nameof(schuldBegDBAAuslGrundErbanfall));
            Guard.ArgumentNotNull(erbStInput, nameof(erbStInput));

            ErbStNachDBAFreigestelltesVermoegenReinwert nachDBAFreigestelltesVermoegen = new ErbStNachDBAFreigestelltesVermoegenReinwert();

            // Sums the six favoured asset components, the Luf, Grund and Betrieb groups each in
            // their Euewr and Ausl form.
            nachDBAFreigestelltesVermoegen.BegDBAVermRwSw = begDBAEuewrLufErbanfall.BegDBAEuewrLufSw + begDBAAuslLufErbanfall.BegDBAAuslLufSw
                                                   + begDBAEuewrGrundErbanfall.BegDBAEuewrGrundSw + begDBAAuslGrundErbanfall.BegDBAAuslGrundSw
                                                   + begDBAEuewrBetriebErbanfall.BegDBAEuewrBetriebSw + begDBAAuslBetriebErbanfall.BegDBAAuslBetriebSw;
            // Only the two Grund groups carry favoured debts; the Luf and Betrieb groups have no
            // debt counterpart in this sum.
            nachDBAFreigestelltesVermoegen.BegDBASchuldenRwSw = schuldBegDBAEuewrGrundErbanfall.SchuldBegDBAEuewrGrundSw + schuldBegDBAAuslGrundErbanfall.SchuldBegDBAAuslGrundSw;

            // Net value before the heir quota; it is not clamped, so debts above the assets give a
            // negative net that is passed on unchanged. The next step hands this net with
            // ErbquoteZaehler and ErbquoteNenner to BerechneAnteil for the quota share.
            nachDBAFreigestelltesVermoegen.BegDBAVermNettoRwSw = nachDBAFreigestelltesVermoegen.BegDBAVermRwSw - nachDBAFreigestelltesVermoegen.BegDBASchuldenRwSw;

            // 34. anteilmäßiger begünstigter Vermögensminderungswert des DBA-freigestellten InlandsVM
            nachDBAFreigestelltesVermoegen.PBegDBAVermNettoRwSw = BerechneAnteil(nachDBAFreigestelltesVermoegen.BegDBAVermNettoRwSw, erbStInput.ErbquoteZaehler, erbStInput.ErbquoteNenner);

            // BerechneBasisNachDBAFreigestelltesVermoegen reads only PBegDBAVermNettoRwSw from
            // this object for the combined figure.
            BerechneteWerteErbSt.AddBerechneNachDBAFreigestelltesVermoegenReinwert(nachDBAFreigestelltesVermoegen);

            return nachDBAFreigestelltesVermoegen;
        }

        /// <summary>
        /// Combines the disposition components in three parallel groups, the PSat, PVzgd and PVm
        /// values, each summed over the six asset components and the two debt components and netted
        /// on its own. No heir quota is applied in this branch, unlike the inheritance branch.
        /// </summary>
        public ErbStNachDBAFreigestelltesVermoegenVerfueg BerechneNachDBAFreigestelltesVermoegenVerfueg(
            ErbStBegDBAEuewrLufVerfueg begDBAEuewrLufVerfueg,
            ErbStBegDBAAuslLufVerfueg begDBAAuslLufVerfueg,
            ErbStBegDBAEuewrGrundVerfueg begDBAEuewrGrundVerfueg,
            ErbStBegDBAAuslGrundVerfueg begDBAAuslGrundVerfueg,
            ErbStBegDBAEuewrBetriebVerfueg begDBAEuewrBetriebVerfueg,
            ErbStBegDBAAuslBetriebVerfueg begDBAAuslBetriebVerfueg,
            ErbStSchuldBegDBAEuewrGrundVerfueg schuldBegDBAEuewrGrundVerfueg,
            ErbStSchuldBegDBAAuslGrundVerfueg schuldBegDBAAuslGrundVerfueg,
            ErbStInput erbStInput)
        {
            // Each component is read for three separate values below, so all eight are checked
            // first.
            Guard.ArgumentNotNull(begDBAEuewrLufVerfueg, nameof(begDBAEuewrLufVerfueg));
            Guard.ArgumentNotNull(begDBAAuslLufVerfueg, nameof(begDBAAuslLufVerfueg));
            Guard.ArgumentNotNull(begDBAEuewrGrundVerfueg, nameof(begDBAEuewrGrundVerfueg));
            Guard.ArgumentNotNull(begDBAAuslGrundVerfueg, nameof(begDBAAuslGrundVerfueg));
            Guard.ArgumentNotNull(begDBAEuewrBetriebVerfueg, nameof(begDBAEuewrBetriebVerfueg));
            Guard.ArgumentNotNull(begDBAAuslBetriebVerfueg, nameof(begDBAAuslBetriebVerfueg));
            Guard.ArgumentNotNull(schuldBegDBAEuewrGrundVerfueg, nameof(schuldBegDBAEuewrGrundVerfueg));
            Guard.ArgumentNotNull(schuldBegDBAAuslGrundVerfueg, nameof(schuldBegDBAAuslGrundVerfueg));
            Guard.ArgumentNotNull(erbStInput, nameof(erbStInput));

            ErbStNachDBAFreigestelltesVermoegenVerfueg nachDBAFreigestelltesVermoegen = new ErbStNachDBAFreigestelltesVermoegenVerfueg();

            // 35.1
            nachDBAFreigestelltesVermoegen.PSatBegDBAVermSw = begDBAEuewrLufVerfueg.PSatBegDBAEuewrLufSw + begDBAAuslLufVerfueg.PSatBegDBAAuslLufSw
                                                   + begDBAEuewrGrundVerfueg.PSatBegDBAEuewrGrundSw + begDBAAuslGrundVerfueg.PSatBegDBAAuslGrundSw
                                                   + begDBAEuewrBetriebVerfueg.PSatBegDBAEuewrBetriebSw + begDBAAuslBetriebVerfueg.PSatBegDBAAuslBetriebSw;
            // As in the inheritance branch, only the two Grund groups carry debts.
            nachDBAFreigestelltesVermoegen.PSatBegDBASchuldSw = schuldBegDBAEuewrGrundVerfueg.PSatSchuldBegDBAEuewrGrundSw + schuldBegDBAAuslGrundVerfueg.PSatSchuldBegDBAAuslGrundSw;

            // None of the three group nets is clamped, so a group whose debts exceed its assets
            // lowers the final total.
            nachDBAFreigestelltesVermoegen.PSatBegDBAVermNettoSw = nachDBAFreigestelltesVermoegen.PSatBegDBAVermSw - nachDBAFreigestelltesVermoegen.PSatBegDBASchuldSw;

            // 35.2
            nachDBAFreigestelltesVermoegen.PVzgdBegDBAVermSw = begDBAEuewrLufVerfueg.PVzgdBegDBAEuewrLufSw + begDBAAuslLufVerfueg.PVzgdBegDBAAuslLufSw
                                                   + begDBAEuewrGrundVerfueg.PVzgdBegDBAEuewrGrundSw + begDBAAuslGrundVerfueg.PVzgdBegDBAAuslGrundSw
                                                   + begDBAEuewrBetriebVerfueg.PVzgdBegDBAEuewrBetriebSw + begDBAAuslBetriebVerfueg.PVzgdBegDBAAuslBetriebSw;
            nachDBAFreigestelltesVermoegen.PVzgdBegDBASchuldSw = schuldBegDBAEuewrGrundVerfueg.PVzgdSchuldBegDBAEuewrGrundSw + schuldBegDBAAuslGrundVerfueg.PVzgdSchuldBegDBAAuslGrundSw;

            // The PVzgd net is built exactly like the PSat net, from its own asset and debt
            // values.
            nachDBAFreigestelltesVermoegen.PVzgdBegDBAVermNettoSw = nachDBAFreigestelltesVermoegen.PVzgdBegDBAVermSw - nachDBAFreigestelltesVermoegen.PVzgdBegDBASchuldSw;

            // 35.3
            nachDBAFreigestelltesVermoegen.PVmBegDBAVermSw = begDBAEuewrLufVerfueg.PVmBegDBAEuewrLufSw + begDBAAuslLufVerfueg.PVmBegDBAAuslLufSw
                                                   + begDBAEuewrGrundVerfueg.PVmBegDBAEuewrGrundSw + begDBAAuslGrundVerfueg.PVmBegDBAAuslGrundSw
                                                   + begDBAEuewrBetriebVerfueg.PVmBegDBAEuewrBetriebSw + begDBAAuslBetriebVerfueg.PVmBegDBAAuslBetriebSw;
            nachDBAFreigestelltesVermoegen.PVmBegDBASchuldSw = schuldBegDBAEuewrGrundVerfueg.PVmSchuldBegDBAEuewrGrundSw + schuldBegDBAAuslGrundVerfueg.PVmSchuldBegDBAAuslGrundSw;

            // Example: PVm assets of 50,000 and PVm debts of 60,000 give -10,000, which reduces
            // the sum of the other two nets in the final total.
            nachDBAFreigestelltesVermoegen.PVmBegDBAVermNettoSw = nachDBAFreigestelltesVermoegen.PVmBegDBAVermSw - nachDBAFreigestelltesVermoegen.PVmBegDBASchuldSw;

            // Zeilen 35.1 bis 35.3
            nachDBAFreigestelltesVermoegen.PSatVzgdVmBegDBANettoSw = nachDBAFreigestelltesVermoegen.PSatBegDBAVermNettoSw + nachDBAFreigestelltesVermoegen.PVzgdBegDBAVermNettoSw + nachDBAFreigestelltesVermoegen.PVmBegDBAVermNettoSw;

            // The caller reads only PSatVzgdVmBegDBANettoSw from this object for the combined
            // figure.
            BerechneteWerteErbSt.AddBerechneNachDBAFreigestelltesVermoegenVerfueg(nachDBAFreigestelltesVermoegen);

            return nachDBAFreigestelltesVermoegen;
        }
        /// <summary>
        /// The inheritance components share one pattern: a new object per call, the value taken
        /// from the matching ReinwertInput member's AbzueglichVzgdSatVm only when the heir quota
        /// numerator is positive, and registration with BerechneteWerteErbSt before returning.
        /// </summary>
        public ErbStBegDBAEuewrLufErbanfall BerechneBegDBAEuewrLufErbanfall(ReinwertInput reinwertInput, ErbStInput erbStInput)
        {
            Guard.ArgumentNotNull(reinwertInput, nameof(reinwertInput));
            Guard.ArgumentNotNull(erbStInput, nameof(erbStInput));

            var erbStBegDBAEuewrLufErbanfall = new ErbStBegDBAEuewrLufErbanfall();
            // With a numerator of 0 or below the component is left as constructed instead of being
            // read from reinwertInput; the same numerator later goes to BerechneAnteil in
            // BerechneNachDBAFreigestelltesVermoegenReinwert.
            if (erbStInput.ErbquoteZaehler > 0)
            {
                erbStBegDBAEuewrLufErbanfall.BegDBAEuewrLufSw = reinwertInput.BegDBAEuewrLufSw.AbzueglichVzgdSatVm;
            }

            // Registered even when the quota test skipped the value, so the store receives one
            // object per call either way.
            BerechneteWerteErbSt.AddBegDBAEuewrLufErbanfallToHash(erbStBegDBAEuewrLufErbanfall);
            return erbStBegDBAEuewrLufErbanfall;
        }

        /// <summary>
        /// Same pattern as BerechneBegDBAEuewrLufErbanfall, for the Ausl Luf component.
        /// </summary>
        internal ErbStBegDBAAuslLufErbanfall BerechneBegDBAAuslLufErbanfall(ReinwertInput reinwertInput, ErbStInput erbStInput)
        {
            Guard.ArgumentNotNull(reinwertInput, nameof(reinwertInput));
            var erbStBegDBAAuslLufErbanfall = new ErbStBegDBAAuslLufErbanfall();
            if (erbStInput.ErbquoteZaehler > 0)
            {
                erbStBegDBAAuslLufErbanfall.BegDBAAuslLufSw = reinwertInput.BegDBAAuslLufSw.AbzueglichVzgdSatVm;
            }

            BerechneteWerteErbSt.AddBegDBAAuslLufErbanfallToHash(erbStBegDBAAuslLufErbanfall);
            return erbStBegDBAAuslLufErbanfall;
        }

        /// <summary>
        /// Same pattern, for the Euewr Grund component.
        /// </summary>
        internal ErbStBegDBAEuewrGrundErbanfall BerechneBegDBAEuewrGrundErbanfall(ReinwertInput reinwertInput, ErbStInput erbStInput)
        {
            var erbStBegDBAEuewrGrundErbanfall = new ErbStBegDBAEuewrGrundErbanfall();
            if (erbStInput.ErbquoteZaehler > 0)
            {
                erbStBegDBAEuewrGrundErbanfall.BegDBAEuewrGrundSw = reinwertInput.BegDBAEuewrGrundSw.AbzueglichVzgdSatVm;
            }

            BerechneteWerteErbSt.AddBegDBAEuewrGrundErbanfallToHash(erbStBegDBAEuewrGrundErbanfall);
            return erbStBegDBAEuewrGrundErbanfall;
        }

        /// <summary>
        /// Same pattern, for the Ausl Grund component.
        /// </summary>
        internal ErbStBegDBAAuslGrundErbanfall BerechneBegDBAAuslGrundErbanfall(ReinwertInput reinwertInput, ErbStInput erbStInput)
        {
            var erbStBegDBAAuslGrundErbanfall = new ErbStBegDBAAuslGrundErbanfall();
            if (erbStInput.ErbquoteZaehler > 0)
            {
                erbStBegDBAAuslGrundErbanfall.BegDBAAuslGrundSw = reinwertInput.BegDBAAuslGrundSw.AbzueglichVzgdSatVm;
            }

            BerechneteWerteErbSt.AddBegDBAAuslGrundErbanfallToHash(erbStBegDBAAuslGrundErbanfall);
            return erbStBegDBAAuslGrundErbanfall;
        }

        /// <summary>
        /// Same pattern, for the Euewr Betrieb component.
        /// </summary>
        internal ErbStBegDBAEuewrBetriebErbanfall BerechneBegDBAEuewrBetriebErbanfall(ReinwertInput reinwertInput, ErbStInput erbStInput)
        {
            var erbStBegDBAEuewrBetriebErbanfall = new ErbStBegDBAEuewrBetriebErbanfall();
            if (erbStInput.ErbquoteZaehler > 0)
            {
                erbStBegDBAEuewrBetriebErbanfall.BegDBAEuewrBetriebSw = reinwertInput.BegDBAEuewrBetriebSw.AbzueglichVzgdSatVm;
            }

            BerechneteWerteErbSt.AddBegDBAEuewrBetriebErbanfallToHash(erbStBegDBAEuewrBetriebErbanfall);
            return erbStBegDBAEuewrBetriebErbanfall;
        }

        /// <summary>
        /// Same pattern, for the Ausl Betrieb component.
        /// </summary>
        internal ErbStBegDBAAuslBetriebErbanfall BerechneBegDBAAuslBetriebErbanfall(ReinwertInput reinwertInput, ErbStInput erbStInput)
        {
            var erbStBegDBAAuslBetriebErbanfall = new ErbStBegDBAAuslBetriebErbanfall();
            if (erbStInput.ErbquoteZaehler > 0)
            {
                erbStBegDBAAuslBetriebErbanfall.BegDBAAuslBetriebSw = reinwertInput.BegDBAAuslBetriebSw.AbzueglichVzgdSatVm;
            }

            BerechneteWerteErbSt.AddBegDBAAuslBetriebErbanfallToHash(erbStBegDBAAuslBetriebErbanfall);
            return erbStBegDBAAuslBetriebErbanfall;
        }

        /// <summary>
        /// Same pattern, for the favoured debt on the Euewr Grund group; the combining step
        /// subtracts this value instead of adding it.
        /// </summary>
        internal ErbStSchuldBegDBAEuewrGrundErbanfall BerechneSchuldBegDBAEuewrGrundErbanfall(ReinwertInput reinwertInput, ErbStInput erbStInput)
        {
            var erbStSchuldBegDBAEuewrGrundErbanfall = new ErbStSchuldBegDBAEuewrGrundErbanfall();
            // The debt follows the same quota test as the asset components, so the Grund assets
            // and this debt are read or skipped together.
            if (erbStInput.ErbquoteZaehler > 0)
            {
                erbStSchuldBegDBAEuewrGrundErbanfall.SchuldBegDBAEuewrGrundSw = reinwertInput.SchuldBegDBAEuewrGrundSw.AbzueglichVzgdSatVm;
            }

            BerechneteWerteErbSt.AddSchuldBegDBAEuewrGrundErbanfallToHash(erbStSchuldBegDBAEuewrGrundErbanfall);
            return erbStSchuldBegDBAEuewrGrundErbanfall;
        }
    }
}
