/*
 * Computes a chain of inheritance and gift tax values. Each method builds a fresh result object
 * from its arguments, stores it through the matching BerechneteWerteErbSt.Add…ToHash call, and
 * returns it. The calls depend on each other in a fixed order: the § 13 Abs. 1 Nr. 1a and 1b
 * results feed BerechneSteuerwertVorerwerb, its PAnzusetzenderSteuerwertVorerwerbSw feeds
 * BerechneErwerbInsgesamt, and BerechneFreibetrag17 receives the total, the prior-acquisition
 * value and several allowances as plain decimals. BerechneSonstigeFreibetraege13Abs1Nr2 reads
 * ErbStInput instead of a parameter. The CODE_ANALYSIS symbol is defined because the
 * SuppressMessage attribute on BerechneSteuerwertVorerwerb only takes effect when that symbol is
 * present.
 */
#define CODE_ANALYSIS
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public sealed partial class BerechnungErbSt : IBerechnungErbSt
    {
        #region Steuerwert von früheren Erwerben

        /// <summary>
        /// Bare Methode für die Berechnung von der Steuerwert von früheren Erwerben
        /// </summary>
        /// <param name="vorerwerbsSummen"> Vorerwerbssummen enthaltend bereits berechneter Summen</param>
        /// <param name="freibetrag13Abs1Nr1a"> Freibetrag nach § 13 Abs. 1 Nr. 1a</param>
        /// <param name="freibetrag13Abs1Nr1b"> Freibetrag nach § 13 Abs. 1 Nr. 1b</param>
        /// <param name="freibetrag13Abs1Nr1c"> Freibetrag nach § 13 Abs. 1 Nr. 1c</param>
        /// <param name="steuerklasse"> Steuerklasse</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public ErbStSteuerwertVorerwerb BerechneSteuerwertVorerwerb(BerechneteWerteVorerwerbsSummen vorerwerbsSummen, ErbStFreibetrag13Abs1Nr1a freibetrag13Abs1Nr1a, ErbStFreibetrag13Abs1Nr1b freibetrag13Abs1Nr1b, ErbStFreibetrag13Abs1Nr1c freibetrag13Abs1Nr1c, Steuerklasse steuerklasse)
        {
            // Only the reference arguments are checked. steuerklasse is an enum and needs no
            // check.
            Guard.ArgumentNotNull(freibetrag13Abs1Nr1a, nameof(freibetrag13Abs1Nr1a));
            Guard.ArgumentNotNull(freibetrag13Abs1Nr1b, nameof(freibetrag13Abs1Nr1b));
            Guard.ArgumentNotNull(freibetrag13Abs1Nr1c, nameof(freibetrag13Abs1Nr1c));
            Guard.ArgumentNotNull(vorerwerbsSummen, nameof(vorerwerbsSummen));
            var erbStSteuerwertVorerwerb = new ErbStSteuerwertVorerwerb();

            // Both adjustments start at zero. If the prior-acquisition sum is not positive, they
            // stay zero and PAnzusetzenderSteuerwertVorerwerbSw is never assigned by this method.
            erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131Ac = decimal.Zero;
            erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131B = decimal.Zero;

            // The recorded prior-acquisition value is copied unchanged. Only a positive value
            // leads to the adjustment logic below.
            erbStSteuerwertVorerwerb.PErfassterSteuerwertVorerwerbSw = vorerwerbsSummen.SummeSteuerwertVorerwerb;

            if (erbStSteuerwertVorerwerb.PErfassterSteuerwertVorerwerbSw > decimal.Zero)
            {
                if (steuerklasse == Steuerklasse.I)
                {
                    if (freibetrag13Abs1Nr1a.PHausratRwUndVerfuegSw >= 41000M &&
                        vorerwerbsSummen.SummeVerbrFb131Ac >= 41000M)
                    {
                        erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131Ac = decimal.Zero;
                    }

                    if (freibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw >= 12000M &&
                        vorerwerbsSummen.SummeVerbrFb131B >= 12000M)
                    {
                        erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131B = erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131B;
                    }

                    if (freibetrag13Abs1Nr1a.PHausratRwUndVerfuegSw < 41000M &&
                        vorerwerbsSummen.SummeVerbrFb131Ac >= 41000M)
                    {
                        erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131Ac = -41000M + freibetrag13Abs1Nr1a.PHausratRwUndVerfuegSw;
                    }

                    // This block starts from the zero set above. For example, current 5000 and
                    // used 15000 gives 0 - 12000 + 5000 = -7000.
                    if (freibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw < 12000M &&
                        vorerwerbsSummen.SummeVerbrFb131B >= 12000M)
                    {
                        erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131B = erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131B - 12000M + freibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw;
                    }

                    if (freibetrag13Abs1Nr1a.PHausratRwUndVerfuegSw < 41000M &&
                        vorerwerbsSummen.SummeVerbrFb131Ac < 41000M)
                    {
                        erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131Ac = -vorerwerbsSummen.SummeVerbrFb131Ac;
                    }
                    // Both values are below 12000, so the whole used sum is subtracted. For
                    // example, used 8000 gives an adjustment of -8000.
                    if (freibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw < 12000M &&
                        vorerwerbsSummen.SummeVerbrFb131B < 12000M)
                    {
                        erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131B = erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131B - vorerwerbsSummen.SummeVerbrFb131B;
                    }
                    if (freibetrag13Abs1Nr1a.PHausratRwUndVerfuegSw >= 41000M &&
                        vorerwerbsSummen.SummeVerbrFb131Ac < 41000M)
                    {
                        erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131Ac = decimal.Zero;
                    }
                    if (freibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw >= 12000M &&
                        vorerwerbsSummen.SummeVerbrFb131B < 12000M)
                    {
                        erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131B = erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131B;
                    }
                }
                else
                {
                    if (freibetrag13Abs1Nr1a.PHausratRwUndVerfuegSw +
                        freibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw < 12000M &&
                        vorerwerbsSummen.SummeVerbrFb131Ac >= 12000M)
                    {
                        erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131Ac = -12000M + freibetrag13Abs1Nr1a.PHausratRwUndVerfuegSw + freibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw;
                    }
                    if (freibetrag13Abs1Nr1a.PHausratRwUndVerfuegSw + 
                        freibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw >= 12000M &&
                        vorerwerbsSummen.SummeVerbrFb131Ac >= 12000M)
                    {
                        erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131Ac = decimal.Zero;
                    }
                    if (freibetrag13Abs1Nr1a.PHausratRwUndVerfuegSw +
                        freibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw < 12000M &&
                        vorerwerbsSummen.SummeVerbrFb131Ac < 12000M)
                    {
                        erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131Ac = -vorerwerbsSummen.SummeVerbrFb131Ac;
                    }
                    if (freibetrag13Abs1Nr1a.PHausratRwUndVerfuegSw + 
                        freibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw >= 12000M &&
                        vorerwerbsSummen.SummeVerbrFb131Ac < 12000M)
                    {
                        erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131Ac = decimal.Zero;
                    }
                }
                // erbStSteuerwertVorerwerb-Hilfsvariablen
                decimal erbStSteuerwertVorerwerbAbschlagZuschlagFuerVorerwerbe131AcHilfe = 0;
                decimal erbStSteuerwertVorerwerbAbschlagZuschlagFuerVorerwerbe131BHilfe = 0;
                if (steuerklasse == Steuerklasse.I)
                {
                    // The Ac adjustment may not fall below minus the part of 41000 not already
                    // taken by the current Nr. 1a allowance. For example, PFreibetrag13Abs1Nr1aSw
                    // 20000 gives a bound of -21000, so an adjustment of -30000 becomes -21000.
                    if (erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131Ac < -(41000M - freibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw))
                    {
                        erbStSteuerwertVorerwerbAbschlagZuschlagFuerVorerwerbe131AcHilfe = -(41000M - freibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw);
                    }
                    else
                    {
                        erbStSteuerwertVorerwerbAbschlagZuschlagFuerVorerwerbe131AcHilfe = erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131Ac;
                    }

                    // The B adjustment may not fall below minus the part of 12000 not already
                    // taken by the current Nr. 1b allowance. For example, PFreibetrag13Abs1Nr1bSw
                    // 5000 gives a bound of -7000, so an adjustment of -8000 becomes -7000.
                    if (erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131B < -(12000M - freibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw))
                    {
                        erbStSteuerwertVorerwerbAbschlagZuschlagFuerVorerwerbe131BHilfe = -(12000M - freibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw);
                    }
                    else
                    {
                        erbStSteuerwertVorerwerbAbschlagZuschlagFuerVorerwerbe131BHilfe = erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131B;
                    }
                }
                else
                {
                    // For the other classes the bound uses the combined Nr. 1a and Nr. 1b
                    // allowances of the current acquisition.
                    if (erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131Ac < -(12000M - (freibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw + freibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw)))
                    {
                        erbStSteuerwertVorerwerbAbschlagZuschlagFuerVorerwerbe131AcHilfe = -(12000M - (freibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw + freibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw));
                    }
                    else
                    {
                        erbStSteuerwertVorerwerbAbschlagZuschlagFuerVorerwerbe131AcHilfe = erbStSteuerwertVorerwerb.AbschlagZuschlagFuerVorerwerbe131Ac;
                    }
                }
                // The bounded adjustments are added to the recorded sum, and negative adjustments
                // lower it. For example, 100000 + (-11000) + (-7000) = 82000.
                erbStSteuerwertVorerwerb.PAnzusetzenderSteuerwertVorerwerbSw = vorerwerbsSummen.SummeSteuerwertVorerwerb + erbStSteuerwertVorerwerbAbschlagZuschlagFuerVorerwerbe131AcHilfe + erbStSteuerwertVorerwerbAbschlagZuschlagFuerVorerwerbe131BHilfe;
            }
            // The result is stored even when the sum was not positive. In that case only the
            // captured sum and the two zero adjustments are set.
            BerechneteWerteErbSt.AddErbStSteuerwertVorewerbToHash(erbStSteuerwertVorerwerb);
            return erbStSteuerwertVorerwerb;

        }
        #endregion

        #region Erwerb insgesamt
        /// <summary>
        /// Bare Methode für die Berechnung des Erwerbs insgesamt
        /// </summary>
        /// <param name="erbStEndgueltigerReinwertanteilDesErwerbers">Ergebniswerte Schwerpunkt 2</param>
        /// <param name="erbStSonstigeErwerbeAusVerfuegungen">Ergebniswerte Schwerpunkt 4</param>
        /// <param name="erbStUnbeschrAbziehbSchuldenAusVerfuegungen">Ergebniswerte Schwerpunkt 5</param>
        /// <param name="erbStBeschrAbziehbSchuldenDesErwerbers13a">Ergebniswerte Schwerpunkt 6</param>
        /// <param name="erbStBeschrAbziehbSchuldenDesErwerbers13d">Ergebniswerte Schwerpunkt 7</param>
        /// <param name="pSonstigeErwerbeErbStEinzelerfSw">Ergebniswerte Schwerpunkt 8</param>
        /// <param name="erbStSonstigeErwerbeVersicherRenten">Ergebniswerte Schwerpunkt 9</param>
        /// <param name="pSonstigeErwerbeAuflagenSw">Ergebniswerte Schwerpunkt 10</param>
        /// <param name="pBegAndVermaechtSw">Ergebniswerte Schwerpunkt 11</param>
        /// <param name="erbStPflichteilsberechnungen">Ergebniswerte Schwerpunkt 12</param>
        /// <param name="pBesondereAufwendungenSw">Ergebniswerte Schwerpunkt 13 § 9 Abs. 1 Nr. 4</param>
        /// <param name="pBelAndVermaechtSw">Ergebniswerte Schwerpunkt 13 § 10 Abs. 1 Satz 3</param>
        /// <param name="erbStSteuerfrZugewinnausgleich">Ergebniswerte Schwerpunkt 13 § 5 Abs. 1</param>
        /// <param name="erbStZuZahlendeLasten">Ergebniswerte Schwerpunkt 13 § 10 Abs. 5 Nr. 3 Satz 1</param>
        /// <param name="erbStAuflagenBelastung">Ergebniswerte Schwerpunkt 13 § 10 Abs. 5 Nr. 3 Satz 1</param>
        /// <param name="erbStSteuerwertVorerwerb">Ergebniswerte Schwerpunkt 13</param>
        public ErbStErwerbInsgesamt BerechneErwerbInsgesamt(ErbStEndgueltigerReinwertanteilDesErwerbers erbStEndgueltigerReinwertanteilDesErwerbers, ErbStSonstigeErwerbeAusVerfuegungen erbStSonstigeErwerbeAusVerfuegungen, ErbStUnbeschrAbziehbSchuldenAusVerfuegungen erbStUnbeschrAbziehbSchuldenAusVerfuegungen, ErbStBeschrAbziehbSchuldenDesErwerbers13a erbStBeschrAbziehbSchuldenDesErwerbers13a, ErbStBeschrAbziehbSchuldenDesErwerbers13d erbStBeschrAbziehbSchuldenDesErwerbers13d, decimal? pSonstigeErwerbeErbStEinzelerfSw, ErbStSonstigeErwerbeVersicherRenten erbStSonstigeErwerbeVersicherRenten, decimal? pSonstigeErwerbeAuflagenSw, decimal pBegAndVermaechtSw, ErbStPflichtteilsberechnungen erbStPflichteilsberechnungen, decimal pBesondereAufwendungenSw, decimal pBelAndVermaechtSw, ErbStSteuerfrZugewinnausgleich erbStSteuerfrZugewinnausgleich, ErbStZuZahlendeLasten erbStZuZahlendeLasten, ErbStAuflagenBelastung erbStAuflagenBelastung, ErbStSteuerwertVorerwerb erbStSteuerwertVorerwerb)
        {
            // The two nullable decimals are not guarded; the total treats a null in either of them
            // as 0 through GetValueOrDefault.
            Guard.ArgumentNotNull(erbStEndgueltigerReinwertanteilDesErwerbers, nameof(erbStEndgueltigerReinwertanteilDesErwerbers));
            Guard.ArgumentNotNull(erbStSonstigeErwerbeAusVerfuegungen, "erbStsonstigeErwerbeAusVerfuegungen");
            Guard.ArgumentNotNull(erbStUnbeschrAbziehbSchuldenAusVerfuegungen, nameof(erbStUnbeschrAbziehbSchuldenAusVerfuegungen));
            Guard.ArgumentNotNull(erbStBeschrAbziehbSchuldenDesErwerbers13a, nameof(erbStBeschrAbziehbSchuldenDesErwerbers13a));
            Guard.ArgumentNotNull(erbStBeschrAbziehbSchuldenDesErwerbers13d, nameof(erbStBeschrAbziehbSchuldenDesErwerbers13d));
            Guard.ArgumentNotNull(erbStSonstigeErwerbeVersicherRenten, nameof(erbStSonstigeErwerbeVersicherRenten));
            Guard.ArgumentNotNull(erbStPflichteilsberechnungen, nameof(erbStPflichteilsberechnungen));
            Guard.ArgumentNotNull(erbStSteuerfrZugewinnausgleich, nameof(erbStSteuerfrZugewinnausgleich));
            Guard.ArgumentNotNull(erbStZuZahlendeLasten, nameof(erbStZuZahlendeLasten));
            Guard.ArgumentNotNull(erbStAuflagenBelastung, nameof(erbStAuflagenBelastung));
            Guard.ArgumentNotNull(erbStSteuerwertVorerwerb, nameof(erbStSteuerwertVorerwerb));

            var erbStErwerbInsgesamt = new ErbStErwerbInsgesamt();
            // The terms that are added are PEndgueltigerReinwertanteilSw, the other acquisitions
            // from dispositions, the individually recorded, insurance/annuity and Auflagen
            // acquisitions, pBegAndVermaechtSw, the claimed Pflichtteil and the prior-acquisition
            // value. The terms that are subtracted are every debt and burden amount. No floor is
            // applied, so the total can be negative. The prior-acquisition value is only assigned
            // by BerechneSteuerwertVorerwerb for a positive sum, so that method has to run first.
            erbStErwerbInsgesamt.PErwerbInsgesamtSw = erbStEndgueltigerReinwertanteilDesErwerbers.PEndgueltigerReinwertanteilSw + erbStSonstigeErwerbeAusVerfuegungen.GesamtwertVerfuegVzgdSatVmWerte.PVzgdSatVmSonstigeErwerbeAusVerfuegungenSw -
                                                      erbStUnbeschrAbziehbSchuldenAusVerfuegungen.SchuldNiBegSchuldenVzgdSatVmVerfueg.PVzgdSatVmSchuldNiBegSummeSw - erbStBeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Verfueg.PAbzugsbetragDerSchulden13aAusVerfuegungenSw - erbStBeschrAbziehbSchuldenDesErwerbers13a.SchuldNiBeg13aVermGr20BisKleiner90Verfueg.PSchuldNiBeg13aVermGr20BisKleiner90VerfuegSw - erbStBeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusVerfuegungenSw +
                                                      pSonstigeErwerbeErbStEinzelerfSw.GetValueOrDefault() - erbStBeschrAbziehbSchuldenDesErwerbers13a.PSchuldBeg13aVermVerfuegGr20BisKleiner90Sw + erbStSonstigeErwerbeVersicherRenten.PSonstigeErwerbeVersicherRentenSw +
                                                      pSonstigeErwerbeAuflagenSw.GetValueOrDefault() + pBegAndVermaechtSw + erbStPflichteilsberechnungen.PGeltendGemachterPflichtteilSw - pBesondereAufwendungenSw - pBelAndVermaechtSw -
                                                      erbStSteuerfrZugewinnausgleich.PSteuerfrZugewinnausgleichSw - erbStZuZahlendeLasten.PZuZahlendeLastenSatVzgdVmSw - erbStAuflagenBelastung.PAuflagenBelastungSw - erbStPflichteilsberechnungen.PAbziehbPflichtteilslastSw +
                                                      erbStSteuerwertVorerwerb.PAnzusetzenderSteuerwertVorerwerbSw;
            // The total is stored for later steps. BerechneFreibetrag17 receives it as
            // pErwerbInsgesamtSw.
            BerechneteWerteErbSt.AddErbStErwerbInsgesamtToHash(erbStErwerbInsgesamt);
            return erbStErwerbInsgesamt;
        }

        #endregion

        #region § 13 Abs. 1 Nr. 1a

        /// <summary>
        /// Bare Methode für die Berechnung vom § 13 Abs. 1 Nr. 1a
        /// </summary>
        /// <param name="erbStHausratVerfueg">Ergebniswerte Schwerpunkt 5</param>
        /// <param name="erbStInput">Ergebniswerte Schwerpunkt 13</param>
        /// <param name="hausratOhneVzgdSatVmSw">Ergebniswerte Schwerpunkt 21</param>
        public ErbStFreibetrag13Abs1Nr1a BerechneFreibetrag13Abs1Nr1a(ErbStHausratVerfueg erbStHausratVerfueg, ErbStInput erbStInput, decimal hausratOhneVzgdSatVmSw)
        {
            Guard.ArgumentNotNull(erbStHausratVerfueg, nameof(erbStHausratVerfueg));
            Guard.ArgumentNotNull(erbStInput, nameof(erbStInput));

            var erbStFreibetrag13Abs1Nr1a = new ErbStFreibetrag13Abs1Nr1a();

            // The household value that excludes the disposition parts is kept on the result, so
            // the estate share can be derived from it.
            erbStFreibetrag13Abs1Nr1a.HausratOhneVzgdSatSw = hausratOhneVzgdSatVmSw;
            // The acquirer's share multiplies by ErbquoteZaehler first and then divides by
            // ErbquoteNenner. A zero denominator throws a DivideByZeroException for decimal. For
            // example, 90000 * 1 / 3 = 30000.
            erbStFreibetrag13Abs1Nr1a.PAnteilHausratRwSw = erbStFreibetrag13Abs1Nr1a.HausratOhneVzgdSatSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner;
            // The share is rounded to whole units. For example, 100000 * 1 / 3 = 33333.33… becomes
            // 33333.
            erbStFreibetrag13Abs1Nr1a.PAnteilHausratRwSw = erbStFreibetrag13Abs1Nr1a.PAnteilHausratRwSw.CommercialRound(0);
            // The Vzgd, Sat and Vm household values from dispositions are added to the rounded
            // share. BerechneSteuerwertVorerwerb compares this total with 41000.
            erbStFreibetrag13Abs1Nr1a.PHausratRwUndVerfuegSw = erbStHausratVerfueg.PVzgdHausratSw + erbStHausratVerfueg.PSatHausratSw +
                                                               erbStHausratVerfueg.PVmHausratSw + erbStFreibetrag13Abs1Nr1a.PAnteilHausratRwSw;

            if (erbStInput.StKl == Steuerklasse.I || erbStInput.BeziehungZuAnkerperson == BeziehungZuAnkerperson.Lebenspartner)
            {
                if (erbStFreibetrag13Abs1Nr1a.PHausratRwUndVerfuegSw > 41000M)
                {
                    erbStFreibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw = 41000M;
                }
                else
                {
                    erbStFreibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw = erbStFreibetrag13Abs1Nr1a.PHausratRwUndVerfuegSw;
                }
            }
            else
            {
                // Every other combination gets no household allowance.
                erbStFreibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw = decimal.Zero;
            }
            BerechneteWerteErbSt.AddErbStFreibetrag13Abs1Nr1aToHash(erbStFreibetrag13Abs1Nr1a);
            return erbStFreibetrag13Abs1Nr1a;
        }
        #endregion

        #region § 13 Abs. 1 Nr. 1b

        /// <summary>
        /// Bare Methode für die Berechnung vom § 13 Abs. 1 Nr. 1b
        /// </summary>
        /// <param name="erbStAndBeweglKoerperlGgstVerfueg">Ergebniswerte Schwerpunkt 5</param>
        /// <param name="erbStInput">Ergebniswerte Schwerpunkt 13</param>
        /// <param name="andKoerperlGgstOhneVzgdSatVm">Ergebniswerte Schwerpunkt 21</param>
        public ErbStFreibetrag13Abs1Nr1b BerechneFreibetrag13Abs1Nr1b(ErbStAndBeweglKoerperlGgstVerfueg erbStAndBeweglKoerperlGgstVerfueg, ErbStInput erbStInput, decimal andKoerperlGgstOhneVzgdSatVm)
        {
            Guard.ArgumentNotNull(erbStInput, nameof(erbStInput));
            Guard.ArgumentNotNull(erbStAndBeweglKoerperlGgstVerfueg, nameof(erbStAndBeweglKoerperlGgstVerfueg));

            var erbStFreibetrag13Abs1Nr1b = new ErbStFreibetrag13Abs1Nr1b();

            erbStFreibetrag13Abs1Nr1b.AndBeweglKoerperlGgstOhneVzgdSatSw = andKoerperlGgstOhneVzgdSatVm;
            // The share follows the same formula as the household share: multiply by the
            // numerator, then divide by the denominator. A zero denominator throws here as well.
            erbStFreibetrag13Abs1Nr1b.PAnteilAndBeweglKoerperlGgstRwSw = erbStFreibetrag13Abs1Nr1b.AndBeweglKoerperlGgstOhneVzgdSatSw *
                                                                         erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner;
            erbStFreibetrag13Abs1Nr1b.PAnteilAndBeweglKoerperlGgstRwSw = erbStFreibetrag13Abs1Nr1b.PAnteilAndBeweglKoerperlGgstRwSw.CommercialRound(0);
            // The disposition values are added to the rounded share. This total is what
            // BerechneSteuerwertVorerwerb tests against 12000.
            erbStFreibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw =
                erbStAndBeweglKoerperlGgstVerfueg.PVzgdAndBeweglKoerperlGgstSw +
                erbStAndBeweglKoerperlGgstVerfueg.PSatAndBeweglKoerperlGgstSw +
                erbStAndBeweglKoerperlGgstVerfueg.PVmAndBeweglKoerperlGgstSw +
                erbStFreibetrag13Abs1Nr1b.PAnteilAndBeweglKoerperlGgstRwSw;

            // The eligibility rule matches the household allowance, but the cap is 12000. For
            // example, a total of 15000 gives 12000.
            if (erbStInput.StKl == Steuerklasse.I || erbStInput.BeziehungZuAnkerperson == BeziehungZuAnkerperson.Lebenspartner)
            {
                if (erbStFreibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw > 12000M)
                {
                    erbStFreibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw = 12000M;
                }
                else
                {
                    erbStFreibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw = erbStFreibetrag13Abs1Nr1b.PAndBeweglKoerperlGgstRwUndVerfuegSw;
                }
            }
            else
            {
                erbStFreibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw = decimal.Zero;
            }
            BerechneteWerteErbSt.AddErbStFreibetrag13Abs1Nr1bToHash(erbStFreibetrag13Abs1Nr1b);
            return erbStFreibetrag13Abs1Nr1b;
        }

        #endregion

        #region § 13 Abs. 1 Nr. 1c

        /// <summary>
        /// Bare Methode für die Berechnung vom § 13 Abs. 1 Nr. 1c
        /// </summary>
        /// <param name="hausratOhneVzgdSatVmSw">Ergebniswerte Schwerpunkt 21</param>
        /// <param name="andBeweglKoerperlGgstOhneVzgdSatVmSw">Ergebniswerte Schwerpunkt 21</param>
        /// <param name="hausratVerfueg">Ergebniswerte Schwerpunkt 5</param>
        /// <param name="andBeweglKoerperlGgstVerfueg">Ergebniswerte Schwerpunkt 5</param>
        /// <param name="erbStInput">Ergebniswerte Schwerpunkt 13</param>
        public ErbStFreibetrag13Abs1Nr1c BerechneFreibetrag13Abs1Nr1c(decimal hausratOhneVzgdSatVmSw, decimal andBeweglKoerperlGgstOhneVzgdSatVmSw, ErbStHausratVerfueg hausratVerfueg, ErbStAndBeweglKoerperlGgstVerfueg andBeweglKoerperlGgstVerfueg, ErbStInput erbStInput)
        {
            Guard.ArgumentNotNull(hausratVerfueg, nameof(hausratVerfueg));
            Guard.ArgumentNotNull(andBeweglKoerperlGgstVerfueg, nameof(andBeweglKoerperlGgstVerfueg));
            Guard.ArgumentNotNull(erbStInput, nameof(erbStInput));
            var erbStFreibetrag13Abs1Nr1c = new ErbStFreibetrag13Abs1Nr1c();

            // Household goods and other movable items are pooled before the estate share is taken,
            // and the share is rounded down with Math.Floor. For example, (9000 + 3000) * 1 / 2 =
            // 6000, and a share of 6000.5 becomes 6000. All six disposition values are then added.
            erbStFreibetrag13Abs1Nr1c.PHausratUndAndBeweglKoerperlGgstSummeSw =
                Math.Floor((hausratOhneVzgdSatVmSw + andBeweglKoerperlGgstOhneVzgdSatVmSw) *
                erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner) + hausratVerfueg.PVzgdHausratSw +
                hausratVerfueg.PSatHausratSw + hausratVerfueg.PVmHausratSw +
                andBeweglKoerperlGgstVerfueg.PVzgdAndBeweglKoerperlGgstSw +
                andBeweglKoerperlGgstVerfueg.PSatAndBeweglKoerperlGgstSw +
                andBeweglKoerperlGgstVerfueg.PVmAndBeweglKoerperlGgstSw;

            // Only classes II and III receive this allowance, capped at 12000. For any other class
            // this method does not set PFreibetrag13Abs1Nr1cSw.
            if (erbStInput.StKl == Steuerklasse.II || erbStInput.StKl == Steuerklasse.III)
            {
                if (erbStFreibetrag13Abs1Nr1c.PHausratUndAndBeweglKoerperlGgstSummeSw > 12000M)
                {
                    erbStFreibetrag13Abs1Nr1c.PFreibetrag13Abs1Nr1cSw = 12000M;
                }
                else
                {
                    erbStFreibetrag13Abs1Nr1c.PFreibetrag13Abs1Nr1cSw = erbStFreibetrag13Abs1Nr1c.PHausratUndAndBeweglKoerperlGgstSummeSw;
                }
            }
            BerechneteWerteErbSt.AddErbStFreibetrag13Abs1Nr1cToHash(erbStFreibetrag13Abs1Nr1c);
            return erbStFreibetrag13Abs1Nr1c;
        }
        #endregion

        #region § 13 Abs. 1 Nr. 2

        /// <summary>
        /// No calculation happens here. PSonstigeFreibetraege1312Sw is copied from ErbStInput into
        /// a new result, which is stored and returned.
        /// </summary>
        internal ErbStSonstigeFreibetraege13Abs1Nr2 BerechneSonstigeFreibetraege13Abs1Nr2()
        {
            var erbStSonstigeFreibetraege13Abs1Nr2 = new ErbStSonstigeFreibetraege13Abs1Nr2();
            erbStSonstigeFreibetraege13Abs1Nr2.PSonstigeFreibetraege13Abs1Nr2Sw = ErbStInput.PSonstigeFreibetraege1312Sw;
            BerechneteWerteErbSt.AddErbStSonstigeFreibetraege1312ToHash(erbStSonstigeFreibetraege13Abs1Nr2);
            return erbStSonstigeFreibetraege13Abs1Nr2;
        }

        #endregion

        #region § 16
        /// <summary>
        /// Bare Methode für die Berechnung vom § 16
        /// </summary>
        /// <param name="erbStInput">Ergebniswerte Schwerpunkt 13</param>
        public ErbStFreibetrag16 BerechneFreibetrag16(ErbStInput erbStInput)
        {
            Guard.ArgumentNotNull(erbStInput, nameof(erbStInput));

            var erbStFreibetrag16 = new ErbStFreibetrag16();
            
            // The personal allowance is a fixed amount chosen by StKlIntern. There is no default
            // branch, so any value not listed leaves PFreibetrag16Sw unassigned.
            switch (erbStInput.StKlIntern)
            {
                case SteuerklasseInternFuerPersFb.EhegatteLebenspartner_01:
                    erbStFreibetrag16.PFreibetrag16Sw = 500000M;
                    break;
                case SteuerklasseInternFuerPersFb.Kinder_02:
                    erbStFreibetrag16.PFreibetrag16Sw = 400000M;
                    break;
                case SteuerklasseInternFuerPersFb.KinderVorverstorbenerKinder_03:
                    erbStFreibetrag16.PFreibetrag16Sw = 400000M;
                    break;
                case SteuerklasseInternFuerPersFb.SonstigePersonenMitSteuerklasseI_04:
                    erbStFreibetrag16.PFreibetrag16Sw = 100000M;
                    break;
                case SteuerklasseInternFuerPersFb.PersonMitSteuerklasseII_05:
                    erbStFreibetrag16.PFreibetrag16Sw = 20000M;
                    break;
                case SteuerklasseInternFuerPersFb.UebrigePersonMitSteuerklasseIII_06:
                    erbStFreibetrag16.PFreibetrag16Sw = 20000M;
                    break;
                case SteuerklasseInternFuerPersFb.KindLebendesKind_07:
                    erbStFreibetrag16.PFreibetrag16Sw = 200000M;
                    break;
            }
            BerechneteWerteErbSt.AddErbStFreibetrag16ToHash(erbStFreibetrag16);
            return erbStFreibetrag16;
        }
        #endregion

        #region § 17

        /// <summary>
        /// Derives an uncapped base from the relationship and the age, lowers it by the insurance
        /// and annuity differences, and floors it at zero. When there is a positive
        /// prior-acquisition value, it also caps the result by a comparison value.
        /// </summary>
        public ErbStFreibetrag17 BerechneFreibetrag17(ErbStErmittlungAlterDesErwerbers erbStAlterdesErwerbers, PersGgst persGgst, ErbStInput erbStInput, 
                                                      decimal pErwerbInsgesamtSw, decimal pAnzusetzenderSteuerwertVorerwerbSw, decimal pVerschonungsabschlag13aSw, 
                                                      decimal pVerschonungsabschlag13cSw, decimal pAbzugsbetragNach13aAnsatzSw, decimal summeVorwegabschlaegeRwUndVerfueg, 
                                                      decimal pVerschonungsabschlag13dSw, decimal pFreibetrag13Abs1Nr1aSw, decimal pFreibetrag13Abs1Nr1bSw, decimal PSonstigeFreibetraege13Abs1Nr2Sw)
        {
            Guard.ArgumentNotNull(erbStAlterdesErwerbers, nameof(erbStAlterdesErwerbers));
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));
            Guard.ArgumentNotNull(erbStInput, nameof(erbStInput));

            decimal PFreibetrag17VorDeckelungTemp;

            ErbStFreibetrag17 pFreibetrag17 = new ErbStFreibetrag17();
            // The allowance starts at zero, so a path that does not assign it yields 0 rather than
            // an unset value.
            pFreibetrag17.PFreibetrag17Sw = decimal.Zero;

            //Ermitteln Ungekürzt-Wert nach § 17 Abs. 1 Nr. 1 
            //Ermitteln Ungekürzt-Wert nach § 17 Abs. 1 Nr. 2 
            if (erbStInput.BeziehungZuAnkerperson == BeziehungZuAnkerperson.Gatte || erbStInput.BeziehungZuAnkerperson == BeziehungZuAnkerperson.Lebenspartner)
            {
                // A fixed base applies to LPKindUnterhaltsberechtigt and LPNeuEhegatte. If no
                // relationship branch applies, PFreibetrag17Ungekuerzt keeps whatever the new
                // object holds.
                pFreibetrag17.PFreibetrag17Ungekuerzt = 256000M;
            }
            
            
            //Ermitteln Ungekürzt-Wert nach § 17 Abs. 1 
            if (erbStInput.BeziehungZuAnkerperson == BeziehungZuAnkerperson.Kind || erbStInput.BeziehungZuAnkerperson == BeziehungZuAnkerperson.Stiefkind)
            {
                // The age bands are disjoint, so at most one assignment runs. Because age is a
                // decimal, 5.5 falls into the over-5-to-10 band. For example, age 12 gives 30700.
                // An age above 27 matches no band, and the base keeps its prior value.
                if (erbStAlterdesErwerbers.AlterDesErwerbers < decimal.Zero)
                {
                    pFreibetrag17.PFreibetrag17Ungekuerzt = decimal.Zero;
                }
                if (erbStAlterdesErwerbers.AlterDesErwerbers >= decimal.Zero && erbStAlterdesErwerbers.AlterDesErwerbers <= 5M)
                {
                    pFreibetrag17.PFreibetrag17Ungekuerzt = 52000M;
                }
                if (erbStAlterdesErwerbers.AlterDesErwerbers > 5M && erbStAlterdesErwerbers.AlterDesErwerbers <= 10M)
                {
                    pFreibetrag17.PFreibetrag17Ungekuerzt = 41000M;
                }
                if (erbStAlterdesErwerbers.AlterDesErwerbers > 10M && erbStAlterdesErwerbers.AlterDesErwerbers <= 15M)
                {
                    pFreibetrag17.PFreibetrag17Ungekuerzt = 30700M;
                }
                if (erbStAlterdesErwerbers.AlterDesErwerbers > 15M && erbStAlterdesErwerbers.AlterDesErwerbers <= 20M)
                {
                    pFreibetrag17.PFreibetrag17Ungekuerzt = 20500M;
                }
                if (erbStAlterdesErwerbers.AlterDesErwerbers > 20M && erbStAlterdesErwerbers.AlterDesErwerbers <= 27M)
                {
                    pFreibetrag17.PFreibetrag17Ungekuerzt = 10300M;
                }
            }
            
            //Ermitteln pFreibetrag17Deckelung mit Berücksichtigung von § 17 Abs. 2 sowie § 16 Abs. 1 Nr. 1-4
            PFreibetrag17VorDeckelungTemp = pFreibetrag17.PFreibetrag17Ungekuerzt;
            // Each difference between the MitHiBliBez and OhneHiBliBez value of the insurance and
            // of the annuity is subtracted, and a null counts as 0. For example, 52000 - (30000 -
            // 10000) - (0 - 0) = 32000.
            PFreibetrag17VorDeckelungTemp = PFreibetrag17VorDeckelungTemp - (persGgst.PersoenlicheVersicherungEinzelerfassungSwMitHiBliBez.GetValueOrDefault() - persGgst.PersoenlicheVersicherungEinzelerfassungSwOhneHiBliBez.GetValueOrDefault())
                                                                          - (persGgst.PersoenlicheRenteEinzelerfassungSwMitHiBliBez.GetValueOrDefault() - persGgst.PersoenlicheRenteEinzelerfassungSwOhneHiBliBez.GetValueOrDefault());

            // A reduction larger than the base yields zero, not a negative allowance. For example,
            // 52000 - 60000 becomes 0.
            if (PFreibetrag17VorDeckelungTemp < decimal.Zero)
            {
                PFreibetrag17VorDeckelungTemp = decimal.Zero;
            }
            pFreibetrag17.PFreibetrag17VorDeckelungSw = PFreibetrag17VorDeckelungTemp;

            // The comparison only runs when the prior-acquisition value is positive. It takes the
            // total, removes that value and every relief and allowance passed in, and floors the
            // remainder at zero.
            if (pAnzusetzenderSteuerwertVorerwerbSw > decimal.Zero)
            {
                pFreibetrag17.PVergleichswertFB17Sw = pErwerbInsgesamtSw - pAnzusetzenderSteuerwertVorerwerbSw
                                                      - pVerschonungsabschlag13aSw - pVerschonungsabschlag13cSw
                                                      - pAbzugsbetragNach13aAnsatzSw - summeVorwegabschlaegeRwUndVerfueg
                                                      - pVerschonungsabschlag13dSw - pFreibetrag13Abs1Nr1aSw
                                                      - pFreibetrag13Abs1Nr1bSw - PSonstigeFreibetraege13Abs1Nr2Sw;
                if (pFreibetrag17.PVergleichswertFB17Sw < decimal.Zero)
                {
                    pFreibetrag17.PVergleichswertFB17Sw = decimal.Zero;
                }

                // The allowance is the smaller of the comparison value and the floored base. For
                // example, a total of 200000 with a prior value of 180000 and no other deductions
                // gives 20000, which is below a base of 32000, so the allowance is 20000.
                if (pFreibetrag17.PVergleichswertFB17Sw <= pFreibetrag17.PFreibetrag17VorDeckelungSw)
                {
                    pFreibetrag17.PFreibetrag17Sw = pFreibetrag17.PVergleichswertFB17Sw;
                }
                else
                {
                    pFreibetrag17.PFreibetrag17Sw = pFreibetrag17.PFreibetrag17VorDeckelungSw;
                }
            }
            else
            {
                //Bei negativen oder nicht vorhandenen Steuerwerten aus Vorerwerben wird ein Abzug nach 19 nicht vorgenommen
                pFreibetrag17.PFreibetrag17Sw = pFreibetrag17.PFreibetrag17VorDeckelungSw;
            }
            // The allowance is stored like the other results and also returned to the caller.
            BerechneteWerteErbSt.AddErbStFreibetrag17ToHash(pFreibetrag17);
            return pFreibetrag17;
        }
        #endregion
    }
}
