/*
 * Builds one heir's taxable acquisition in a single pass that fills a new
 * ErbStResultSteuerpflichtigerErwerb step by step, each step reading earlier results back from
 * that object, so the order of assignments is a dependency order. Inputs come from the two
 * parameters and from the instance's ErbStInput, ReinwertInput, BerechneteWerteReinwert and
 * BerechneteWerteErbSt members; BerechneteWerteErbSt also collects records, hints and text changes
 * as side effects. Control runs from the upfront deduction sums for the Bis20 and Gr20BisKleiner90
 * bands, through the 26,000,000 limit and the choice between the 13a and 13c reliefs, then limited
 * debts, other acquisitions and burdens, allowances and prior acquisitions, to the final amount.
 * The CODE_ANALYSIS symbol defined here is what lets the SuppressMessage attribute on the method
 * take effect.
 */
#define CODE_ANALYSIS
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Berechnung.Vorerwerbe;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Srv.Data;
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt {
    public sealed partial class BerechnungErbSt : IBerechnungErbSt {
        /// <summary>
        /// Entry point for the taxable-acquisition stage. It takes the heir's share of the
        /// distributed net estate value and the prior-acquisition sums, and returns the fully
        /// populated result object. Every intermediate value is kept on that object as well as the
        /// final SteuerpflichtigerErwerb, so callers and later stages can show each step. The
        /// class-coupling warning is suppressed because the method pulls together many calculation
        /// types from separate namespaces.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public ErbStResultSteuerpflichtigerErwerb StartSteuerpflichtigerErwerb(ErbStNachErbquoteZuVerteilenderNachlassReinwert erbStNachErbquoteZuVerteilenderNachlassReinwert, BerechneteWerteVorerwerbsSummen vorerwerbsSummen) {
            // Only the net-value argument passes through the guard. Everything else the method
            // reads comes from instance members, and these must already be populated before the
            // call, because their nested properties are dereferenced directly.
            Guard.ArgumentNotNull(erbStNachErbquoteZuVerteilenderNachlassReinwert, "erbStNachErbquoteZuVerteilenderNachlassReinwert");

            // A single result object carries all intermediate values. Later calls receive its
            // earlier properties as arguments, so moving an assignment above the step that
            // produces its input would pass an unset value.
            var erbStResultSteuerpflichtigerErwerb = new ErbStResultSteuerpflichtigerErwerb();

            // Ermittle Vorerwerbssummen
            var vorerwerbsSummenFuerDieseBerechnung = BerechnungVorerwerbe.ErmittleVorerwerbsSummen(ErbStInput.VorerwerbeListe, ErbStInput.VorgangStichtag);

            // The acquirer's age is derived from the birth date and the case's reference date,
            // VorgangStichtag. In this method it is read again only by the Freibetrag17 step near
            // the end.
            erbStResultSteuerpflichtigerErwerb.ErmittlungAlterDesErwerbers = ErmittlungAlterDesErwerbers(ErbStInput.GeburtsdatumErwerber, ErbStInput.VorgangStichtag);

            // The IsDKlausel flag is worked out from the whole input, PersGgst and sixteen
            // reference values. These are the Luf, Betrieb, NiNoAnt and NoAnt groups, each in an
            // Inl and a Euewr variant, and each in the Bis20 and the Gr20BisKleiner90 band. The
            // flag is computed first because the two basis calculations, 13a, the Abzugsbetrag,
            // 13c, the Euewr NiNoAnt and NoAnt debt methods and the 13a limited-debt basis all
            // take it.
            erbStResultSteuerpflichtigerErwerb.IsDKlausel = IsDKlausel(ErbStInput,
                ErbStInput.PersGgst,
                BerechneteWerteReinwert.Vermoegen.Luf.WerteInlLuf.InlLufVerwaltVermBis20OhneVzgdSatVmSw,
                BerechneteWerteReinwert.Vermoegen.Luf.WerteEuewrLuf.EuewrLufVerwaltVermBis20OhneVzgdSatVmSw,
                BerechneteWerteReinwert.Vermoegen.Betrieb.WerteInlBetrieb.InlBetriebVerwaltVermBis20OhneVzgdSatVmSw,
                BerechneteWerteReinwert.Vermoegen.Betrieb.WerteEuewrBetrieb.EuewrBetriebVerwaltVermBis20OhneVzgdSatVmSw,
                BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteInlNiNoAnt.Beg13aInlNiNoAntVerwaltVermBis20OhneVzgdSatVmSw,
                BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteEuewrNiNoAnt.Beg13aEuewrNiNoAntVerwaltVermBis20OhneVzgdSatVmSw,
                BerechneteWerteReinwert.Vermoegen.NoAnt.WerteInlNoAnt.Beg13aInlNoAntVerwaltVermBis20OhneVzgdSatVmSw,
                BerechneteWerteReinwert.Vermoegen.NoAnt.WerteEuewrNoAnt.Beg13aEuewrNoAntVerwaltVermBis20OhneVzgdSatVmSw,
                BerechneteWerteReinwert.Vermoegen.Luf.WerteInlLuf.InlLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw,
                BerechneteWerteReinwert.Vermoegen.Luf.WerteEuewrLuf.EuewrLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw,
                BerechneteWerteReinwert.Vermoegen.Betrieb.WerteInlBetrieb.InlBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw,
                BerechneteWerteReinwert.Vermoegen.Betrieb.WerteEuewrBetrieb.EuewrBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw,
                BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteInlNiNoAnt.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw,
                BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteEuewrNiNoAnt.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw,
                BerechneteWerteReinwert.Vermoegen.NoAnt.WerteInlNoAnt.Beg13aInlNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw,
                BerechneteWerteReinwert.Vermoegen.NoAnt.WerteEuewrNoAnt.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw);

            // The NiessbrauchAnPersGes result is computed once here and handed to both the 13a and
            // the 13c relief calculations further down. Both therefore see the same value.
            erbStResultSteuerpflichtigerErwerb.NiessbrauchAnPersGes = BerechneNiessbrauchAnPersGes(ErbStInput);

            // The main Rw sum of upfront deductions. It uses all twelve Bis20 and Gr20BisKleiner90
            // amounts from ReinwertInput, the user's 100-percent option flag and the heir's quota
            // numerator and denominator. It feeds SummeVorwegabschlaegeRwUndVerfueg, which is the
            // figure the relief and allowance steps use.
            erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeRw =
                BerechneSummeVorwegabschlaegeRw(ReinwertInput.InlBetriebVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.InlBetriebVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.EuewrBetriebVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.InlLufVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.InlLufVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.EuewrLufVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.EuewrLufVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.InlNiNoAntVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.EuewrNiNoAntVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                           ErbStInput.IsOptionsantrag13a100Prozent,
                                                           ErbStInput.ErbquoteZaehler,
                                                           ErbStInput.ErbquoteNenner);

            // The same twelve Rw amounts and the same quota as the main sum, but the option flag
            // is fixed to false. The value therefore does not depend on
            // IsOptionsantrag13a100Prozent. It is the Rw half of the Antrag13c total built a few
            // lines below.
            erbStResultSteuerpflichtigerErwerb.SummeVorwegababschlaegeFuerAntrag13cRw =
                BerechneSummeVorwegabschlaegeRw(ReinwertInput.InlBetriebVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.InlBetriebVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.EuewrBetriebVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.InlLufVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.InlLufVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.EuewrLufVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.EuewrLufVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.InlNiNoAntVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.EuewrNiNoAntVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           ReinwertInput.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                           false,
                                                           ErbStInput.ErbquoteZaehler,
                                                           ErbStInput.ErbquoteNenner);

            // Only the Bis20 amounts are passed, with every Gr20BisKleiner90 slot set to zero, to
            // isolate that band. For example, Inl Betrieb Bis20 of 100,000 and Gr20BisKleiner90 of
            // 50,000 contribute only the 100,000 here. The result is later subtracted from
            // Beg13aVermoegenAusErbanfallSw in the 13c limit.
            erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeFuerAntrag13cBis20Rw =
                BerechneSummeVorwegabschlaegeRw(ReinwertInput.InlBetriebVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           0.0m /* Vorwegabschlag für Betrieb >20/< 90 */,
                                                           ReinwertInput.EuewrBetriebVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           0.0m /* Vorwegabschlag für Betrieb >20/< 90 */,
                                                           ReinwertInput.InlLufVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           0.0m /* Vorwegabschlag für LuF >20/< 90 */,
                                                           ReinwertInput.EuewrLufVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           0.0m /* Vorwegabschlag für LuF >20/< 90 */,
                                                           ReinwertInput.InlNiNoAntVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           0.0m /* Vorwegabschlag für NiNoAnt >20/< 90 */,
                                                           ReinwertInput.EuewrNiNoAntVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                                                           0.0m /* Vorwegabschlag für NiNoAnt >20/< 90 */,
                                                           false,
                                                           ErbStInput.ErbquoteZaehler,
                                                           ErbStInput.ErbquoteNenner);

            // This is the mirror of the previous call: the Bis20 slots are zeroed and only the
            // Gr20BisKleiner90 amounts are passed. The result is subtracted from
            // NiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw in the 13c limit, so each band
            // is netted against its own asset figure.
            erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeFuerAntrag13cGr20Kl90Rw =
                BerechneSummeVorwegabschlaegeRw(0.0m /* Vorwegabschlag Betrieb <20 */,
                                                            ReinwertInput.InlBetriebVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                            0.0m /* Vorwegabschlag Betrieb <20 */,
                                                            ReinwertInput.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                            0.0m /* Vorwegabschlag Luf <20 */,
                                                            ReinwertInput.InlLufVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                            0.0m /* Vorwegabschlag Luf <20 */,
                                                            ReinwertInput.EuewrLufVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                            0.0m /* NiNoAntVorwegabschlag <20 */,
                                                            ReinwertInput.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                            0.0m /* NiNoAntVorwegabschlag <20 */,
                                                            ReinwertInput.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                                                            false,
                                                            ErbStInput.ErbquoteZaehler,
                                                            ErbStInput.ErbquoteNenner);

            // The counterpart for assets reached by disposition (Verfueg) reads each of the twelve
            // buckets from PersGgst as a Sat, Vzgd and Vm triple. Unlike the Rw sums, no quota
            // numerator or denominator is passed, and the option flag is again the user's choice.
            // The result is combined with the main Rw sum.
            erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeVerfueg = BerechneVorwegabschlaegeAusVerfueg(
                ErbStInput.PersGgst.InlBetriebVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.InlBetriebVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.InlBetriebVorwegabschlagBis20Sw.Vm,
                ErbStInput.PersGgst.InlBetriebVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.InlBetriebVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.InlBetriebVorwegabschlagGr20BisKleiner90Sw.Vm,
                ErbStInput.PersGgst.EuewrBetriebVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.EuewrBetriebVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.EuewrBetriebVorwegabschlagBis20Sw.Vm,
                ErbStInput.PersGgst.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw.Vm,
                ErbStInput.PersGgst.InlLufVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.InlLufVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.InlLufVorwegabschlagBis20Sw.Vm,
                ErbStInput.PersGgst.InlLufVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.InlLufVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.InlLufVorwegabschlagGr20BisKleiner90Sw.Vm,
                ErbStInput.PersGgst.EuewrLufVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.EuewrLufVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.EuewrLufVorwegabschlagBis20Sw.Vm,
                ErbStInput.PersGgst.EuewrLufVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.EuewrLufVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.EuewrLufVorwegabschlagGr20BisKleiner90Sw.Vm,
                ErbStInput.PersGgst.InlNiNoAntVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.InlNiNoAntVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.InlNiNoAntVorwegabschlagBis20Sw.Vm,
                ErbStInput.PersGgst.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw.Vm,
                ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagBis20Sw.Vm,
                ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw.Vm,
                ErbStInput.IsOptionsantrag13a100Prozent);

            // This is the Verfueg sum restricted to the Gr20BisKleiner90 band. The Bis20 triples
            // are passed as zeros and the option flag as false. It mirrors the Rw band split and
            // is netted against PNiBeg13aVermoegenAusVerfuegWgOptionAuf100ProzentSw in the Verfueg
            // part of the 13c limit.
            erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeFuerAntrag13cGr20Kl90Verfueg = BerechneVorwegabschlaegeAusVerfueg(
                0.0m, 0.0m, 0.0m,
                ErbStInput.PersGgst.InlBetriebVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.InlBetriebVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.InlBetriebVorwegabschlagGr20BisKleiner90Sw.Vm,
                0.0m, 0.0m, 0.0m,
                ErbStInput.PersGgst.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw.Vm,
                0.0m, 0.0m, 0.0m,
                ErbStInput.PersGgst.InlLufVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.InlLufVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.InlLufVorwegabschlagGr20BisKleiner90Sw.Vm,
                0.0m, 0.0m, 0.0m,
                ErbStInput.PersGgst.EuewrLufVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.EuewrLufVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.EuewrLufVorwegabschlagGr20BisKleiner90Sw.Vm,
                0.0m, 0.0m, 0.0m,
                ErbStInput.PersGgst.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw.Vm,
                0.0m, 0.0m, 0.0m,
                ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw.Vm,
                false);

            // This is the Verfueg sum restricted to the Bis20 band, with the Gr20BisKleiner90
            // triples zeroed and the option flag false. It is netted against
            // PBeg13aVermoegenAusVerfuegSw in the Verfueg part of the 13c limit.
            erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeFuerAntrag13cBis20Verfueg = BerechneVorwegabschlaegeAusVerfueg(
                ErbStInput.PersGgst.InlBetriebVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.InlBetriebVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.InlBetriebVorwegabschlagBis20Sw.Vm,
                0.0m, 0.0m, 0.0m,
                ErbStInput.PersGgst.EuewrBetriebVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.EuewrBetriebVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.EuewrBetriebVorwegabschlagBis20Sw.Vm,
                0.0m, 0.0m, 0.0m,
                ErbStInput.PersGgst.InlLufVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.InlLufVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.InlLufVorwegabschlagBis20Sw.Vm,
                0.0m, 0.0m, 0.0m,
                ErbStInput.PersGgst.EuewrLufVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.EuewrLufVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.EuewrLufVorwegabschlagBis20Sw.Vm,
                0.0m, 0.0m, 0.0m,
                ErbStInput.PersGgst.InlNiNoAntVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.InlNiNoAntVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.InlNiNoAntVorwegabschlagBis20Sw.Vm,
                0.0m, 0.0m, 0.0m,
                ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagBis20Sw.Vm, 0.0m, 0.0m, 0.0m,
                false);

            // All twelve Verfueg triples with the option flag false give the Verfueg half of the
            // Antrag13c total. Like the Rw Antrag13c sum, it is therefore independent of the
            // 100-percent option.
            erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeVerfuegFuerAntrag13c = BerechneVorwegabschlaegeAusVerfueg(
                ErbStInput.PersGgst.InlBetriebVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.InlBetriebVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.InlBetriebVorwegabschlagBis20Sw.Vm,
                ErbStInput.PersGgst.InlBetriebVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.InlBetriebVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.InlBetriebVorwegabschlagGr20BisKleiner90Sw.Vm,
                ErbStInput.PersGgst.EuewrBetriebVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.EuewrBetriebVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.EuewrBetriebVorwegabschlagBis20Sw.Vm,
                ErbStInput.PersGgst.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw.Vm,
                ErbStInput.PersGgst.InlLufVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.InlLufVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.InlLufVorwegabschlagBis20Sw.Vm,
                ErbStInput.PersGgst.InlLufVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.InlLufVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.InlLufVorwegabschlagGr20BisKleiner90Sw.Vm,
                ErbStInput.PersGgst.EuewrLufVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.EuewrLufVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.EuewrLufVorwegabschlagBis20Sw.Vm,
                ErbStInput.PersGgst.EuewrLufVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.EuewrLufVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.EuewrLufVorwegabschlagGr20BisKleiner90Sw.Vm,
                ErbStInput.PersGgst.InlNiNoAntVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.InlNiNoAntVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.InlNiNoAntVorwegabschlagBis20Sw.Vm,
                ErbStInput.PersGgst.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw.Vm,
                ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagBis20Sw.Sat, ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagBis20Sw.Vzgd, ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagBis20Sw.Vm,
                ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw.Sat, ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw.Vzgd, ErbStInput.PersGgst.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw.Vm,
                false);

            // Merges the main Rw and Verfueg sums through BerechneVorwegabschlaegeRwUndVerfueg.
            // This combined figure is what the 13a and 13c reliefs, the sum of 13a benefits,
            // Freibetrag17 and the final taxable amount all receive.
            erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeRwUndVerfueg = BerechneVorwegabschlaegeRwUndVerfueg(erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeRw, erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeVerfueg);

            // The Antrag13c variant is combined by plain addition rather than through the helper.
            // For example, 40,000 from Rw plus 15,000 from Verfueg gives 55,000.
            erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeRwUndVerfuegFuerAntrag13c = erbStResultSteuerpflichtigerErwerb.SummeVorwegababschlaegeFuerAntrag13cRw + erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeVerfuegFuerAntrag13c;

            # region //BerechnungVorabversionFunktion20150315
            // The 13a basis for the inheritance share (Erbanfall) comes from the input and the
            // IsDKlausel flag. Its asset figures feed both the 13c limit and the later 13a and 13c
            // relief calls.
            erbStResultSteuerpflichtigerErwerb.BerechneBasisVerschonungsabschlag13aErbanfall = BerechneBasisVerschonungsabschlag13aErbanfall(ErbStInput, erbStResultSteuerpflichtigerErwerb.IsDKlausel);

            // The Verfuegung basis receives the Erbanfall basis just computed. It must therefore
            // run after that step, or it would read an unset value.
            erbStResultSteuerpflichtigerErwerb.BerechneBasisVerschonungsabschlag13aVerfuegung = BerechneBasisVerschonungsabschlag13aVerfuegung(ErbStInput, erbStResultSteuerpflichtigerErwerb.BerechneBasisVerschonungsabschlag13aErbanfall, erbStResultSteuerpflichtigerErwerb.IsDKlausel);

            // The Rw 13c limit nets each band separately: the Gr20BisKleiner90-type asset value
            // minus its band deductions, plus the Bis20 asset value minus its band deductions. For
            // example, (30,000,000 − 2,000,000) + (5,000,000 − 1,000,000) = 32,000,000. At this
            // point the value is still for the whole estate and not yet the heir's part.
            erbStResultSteuerpflichtigerErwerb.AntragsgrenzeFuer13cBeiAntragAuf100ProzRw =
                (erbStResultSteuerpflichtigerErwerb.BerechneBasisVerschonungsabschlag13aErbanfall.NiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw - erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeFuerAntrag13cGr20Kl90Rw) +
                    (erbStResultSteuerpflichtigerErwerb.BerechneBasisVerschonungsabschlag13aErbanfall.Beg13aVermoegenAusErbanfallSw - erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeFuerAntrag13cBis20Rw);

            // The Rw limit is passed through BerechneAnteil with the heir's quota numerator and
            // denominator. The result is kept as the P-prefixed value.
            erbStResultSteuerpflichtigerErwerb.PAntragsgrenzeFuer13cBeiAntragAuf100ProzRw = BerechneAnteil(erbStResultSteuerpflichtigerErwerb.AntragsgrenzeFuer13cBeiAntragAuf100ProzRw, ErbStInput.ErbquoteZaehler, ErbStInput.ErbquoteNenner);

            // The Verfueg limit uses the same band-by-band netting. Its asset inputs are already
            // the P-prefixed values of the Verfuegung basis, so no quota step follows it.
            erbStResultSteuerpflichtigerErwerb.AntragsgrenzeFuer13cBeiAntragAuf100ProzVerfueg =
                (erbStResultSteuerpflichtigerErwerb.BerechneBasisVerschonungsabschlag13aVerfuegung.PNiBeg13aVermoegenAusVerfuegWgOptionAuf100ProzentSw - erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeFuerAntrag13cGr20Kl90Verfueg) +
                    (erbStResultSteuerpflichtigerErwerb.BerechneBasisVerschonungsabschlag13aVerfuegung.PBeg13aVermoegenAusVerfuegSw - erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeFuerAntrag13cBis20Verfueg);
            // The limit used for the 26,000,000 test adds the quota-applied Rw part to the Verfueg
            // part. The unscaled Rw value from above is not used here.
            erbStResultSteuerpflichtigerErwerb.AntragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg = erbStResultSteuerpflichtigerErwerb.PAntragsgrenzeFuer13cBeiAntragAuf100ProzRw + erbStResultSteuerpflichtigerErwerb.AntragsgrenzeFuer13cBeiAntragAuf100ProzVerfueg;

            // The limits are always computed, because the 13a, 13c and hint decisions below read
            // them. They are only written to BerechneteWerteErbSt as an Ermittlung26MioGrenze
            // record when the 100-percent option was requested.
            if (ErbStInput.IsOptionsantrag13a100Prozent) {
                // The record gets every operand of both limit formulas along with the Rw, P-Rw,
                // Verfueg and combined results, so the whole derivation can be shown step by step.
                BerechneteWerteErbSt.AddErmittlung26MioGrenzeToHash(erbStResultSteuerpflichtigerErwerb.BerechneBasisVerschonungsabschlag13aErbanfall.NiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw,
                                                                                    erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeFuerAntrag13cGr20Kl90Rw,
                                                                                    erbStResultSteuerpflichtigerErwerb.BerechneBasisVerschonungsabschlag13aErbanfall.Beg13aVermoegenAusErbanfallSw,
                                                                                    erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeFuerAntrag13cBis20Rw,
                                                                                    erbStResultSteuerpflichtigerErwerb.AntragsgrenzeFuer13cBeiAntragAuf100ProzRw,
                                                                                    erbStResultSteuerpflichtigerErwerb.PAntragsgrenzeFuer13cBeiAntragAuf100ProzRw,
                                                                                    erbStResultSteuerpflichtigerErwerb.BerechneBasisVerschonungsabschlag13aVerfuegung.PNiBeg13aVermoegenAusVerfuegWgOptionAuf100ProzentSw,
                                                                                    erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeFuerAntrag13cGr20Kl90Verfueg,
                                                                                    erbStResultSteuerpflichtigerErwerb.BerechneBasisVerschonungsabschlag13aVerfuegung.PBeg13aVermoegenAusVerfuegSw,
                                                                                    erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeFuerAntrag13cBis20Verfueg,
                                                                                    erbStResultSteuerpflichtigerErwerb.AntragsgrenzeFuer13cBeiAntragAuf100ProzVerfueg,
                                                                                    erbStResultSteuerpflichtigerErwerb.AntragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg);
            }
            #endregion

            // The 13a relief is computed when no 13c application exists, or when one exists and
            // the combined limit is at most 26,000,000. For example, with IsAntrag13c and a limit
            // of 25,000,000 it runs. With 27,000,000 it is skipped, and Verschonungsabschlag13a
            // keeps whatever the result object held from construction.
            if (!ErbStInput.IsAntrag13c || (ErbStInput.IsAntrag13c && erbStResultSteuerpflichtigerErwerb.AntragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg <= 26000000m)) {
                // The relief receives both bases, the Niessbrauch result, the IsDKlausel flag, the
                // combined upfront deductions, the option flag and the combined 13c limit. All of
                // these were built above.
                erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13a = BerechneVerschonungsabschlag13a(ErbStInput,
                                                                                                                                erbStResultSteuerpflichtigerErwerb.BerechneBasisVerschonungsabschlag13aErbanfall,
                                                                                                                                erbStResultSteuerpflichtigerErwerb.BerechneBasisVerschonungsabschlag13aVerfuegung,
                                                                                                                                erbStResultSteuerpflichtigerErwerb.NiessbrauchAnPersGes,
                                                                                                                                erbStResultSteuerpflichtigerErwerb.IsDKlausel,
                                                                                                                                erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeRwUndVerfueg,
                                                                                                                                ErbStInput.IsOptionsantrag13a100Prozent,
                                                                                                                                erbStResultSteuerpflichtigerErwerb.AntragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg);
            }

            // The Abzugsbetrag is always derived from the current Verschonungsabschlag13a, even
            // when the 245 condition skipped it. Both values are adjusted further by the two
            // override blocks below.
            erbStResultSteuerpflichtigerErwerb.Abzugsbetrag13a = BerechneAbzugsbetrag13a(erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13a, ErbStInput, erbStResultSteuerpflichtigerErwerb.IsDKlausel);

            // When 13a is not to be applied, the 13a-related text entries are removed. The
            // favoured value after 13a is then set equal to the automatically determined total
            // favoured value, PBeg13aVermoegenGesamtAutomatischErmitteltSw, so nothing is taken
            // off.
            if (!erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13a.IsVerschonungsabschlag13aAnzusetzen) {
                BerechneteWerteErbSt.TxtBStFuer13aLoeschen();
                erbStResultSteuerpflichtigerErwerb.Abzugsbetrag13a.PBeguenstigtesVermoegenNachAnwendung13aSw = erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13a.PBeg13aVermoegenGesamtAutomatischErmitteltSw;
            }
            // The 13c relief is always computed, with the same inputs as 13a except the option
            // flag. Whether it actually counts is decided by the override below and by its own
            // IsVerschonungsabschlag13cAnzusetzen flag.
            erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13c = BerechneVerschonungsabschlag13c(ErbStInput,
                                                                                                                                    erbStResultSteuerpflichtigerErwerb.BerechneBasisVerschonungsabschlag13aErbanfall,
                                                                                                                                    erbStResultSteuerpflichtigerErwerb.BerechneBasisVerschonungsabschlag13aVerfuegung,
                                                                                                                                    erbStResultSteuerpflichtigerErwerb.NiessbrauchAnPersGes,
                                                                                                                                    erbStResultSteuerpflichtigerErwerb.IsDKlausel,
                                                                                                                                    erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeRwUndVerfueg,
                                                                                                                                    erbStResultSteuerpflichtigerErwerb.AntragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg);

            // With neither a 13c nor a 28a application, the computed 13c result is switched off
            // and its amount zeroed. 13c then never reduces the acquisition, whatever
            // BerechneVerschonungsabschlag13c returned.
            if (!ErbStInput.IsAntrag13c && !ErbStInput.IsAntrag28a) {
                erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13c.IsVerschonungsabschlag13cAnzusetzen = false;
                erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13c.PVerschonungsabschlag13cSw = 0.0m;

                // The hint is only added with no application, a combined limit of at least
                // 26,000,000 and a BMG-based favoured value below 90,000,000. For example, a limit
                // of 30,000,000 with 50,000,000 adds it, while a value of 95,000,000 adds nothing.
                if (erbStResultSteuerpflichtigerErwerb.AntragsgrenzeFuer13cBeiAntragAuf100ProzRwUndVerfueg >= 26000000m
                    && erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13c.PBeg13aVermoegenBMGSw < 90000000m) {
                    BerechneteWerteErbSt.AddHinweis_Keine_13a_Berechnung_GroesserGleich_26Mio();
                }
            }

            //Wird der Verscho...abschlag 13c angesetzt, wird der Verscho...abschlag 13a weggelassen
            if (erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13c.IsVerschonungsabschlag13cAnzusetzen) {
                // Both the 13a relief and the Abzugsbetrag are zeroed and 13a is flagged off. This
                // ensures the summation step, the debt quotient, Freibetrag17 and the final
                // calculation see no 13a amounts next to the 13c amount. This block must stay
                // after the 13c override at 270, which may already have cleared 13c.
                erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13a.PVerschonungsabschlag13aSw = 0.0m;
                erbStResultSteuerpflichtigerErwerb.Abzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw = 0.0m;
                erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13a.IsVerschonungsabschlag13aAnzusetzen = false;
            }

            // The sum is built only now, after both override blocks. It reflects any zeroing done
            // by the 13c decision.
            erbStResultSteuerpflichtigerErwerb.SummeVerschonungsabschlag13aUndAbzugsbetrag13aSw = BerechneSummeVerschonungsabschlag13aUndAbzugsbetrag13a(erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13a,
                                                                                                                                                        erbStResultSteuerpflichtigerErwerb.Abzugsbetrag13a);

            // Summe der 13a-Begünstigungen
            erbStResultSteuerpflichtigerErwerb.SummeBeg13aBeguenstigungen = BerechneSummeBeg13aBeguenstigungen(erbStResultSteuerpflichtigerErwerb.SummeVerschonungsabschlag13aUndAbzugsbetrag13aSw,
                                                                                                                                            erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeRwUndVerfueg,
                                                                                                                                            erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13c.PVerschonungsabschlag13cSw);
            #region
            /////////////////////Schuldenabzug nach 13a.ErbStG/////////////////////////////

            erbStResultSteuerpflichtigerErwerb.SchuldBeg13aInlGrund = BerechneSchuldBeg13aInlGrund(ErbStInput);
            // The domestic and Euewr Grund debt figures come from the input alone. Of the six 13a
            // debt methods, only the two Euewr NiNoAnt and NoAnt ones also take the IsDKlausel
            // flag.
            erbStResultSteuerpflichtigerErwerb.SchuldBeg13aEuewrGrund = BerechneSchuldBeg13aEuewrGrund(ErbStInput);

            // The Inl NiNoAnt debt uses the input only, while its Euewr counterpart on the next
            // line also needs the D-clause flag.
            erbStResultSteuerpflichtigerErwerb.SchuldBeg13aInlNiNoAnt = BerechneSchuldBeg13aInlNiNoAnt(ErbStInput);
            erbStResultSteuerpflichtigerErwerb.SchuldBeg13aEuewrNiNoAnt = BerechneSchuldBeg13aEuewrNiNoAnt(ErbStInput, erbStResultSteuerpflichtigerErwerb.IsDKlausel);

            // The NoAnt pair follows the same pattern as NiNoAnt: the Inl variant takes the input
            // only, and the Euewr variant adds IsDKlausel.
            erbStResultSteuerpflichtigerErwerb.SchuldBeg13aInlNoAnt = BerechneSchuldBeg13aInlNoAnt(ErbStInput);
            erbStResultSteuerpflichtigerErwerb.SchuldBeg13aEuewrNoAnt = BerechneSchuldBeg13aEuewrNoAnt(ErbStInput, erbStResultSteuerpflichtigerErwerb.IsDKlausel);

            // The quotient is built from the final 13a, Abzugsbetrag and 13c results and the
            // Verschonungsbedarfspruefung28a property of the result object. This step has to come
            // after the 13a/13c override blocks, so the quotient sees the amounts that will
            // actually apply.
            erbStResultSteuerpflichtigerErwerb.QuotientFuerBeschraenktAbzugsfSchulden13a = BerechneQuotientFuerBeschraenktAbzugsfSchulden13a(erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13a, erbStResultSteuerpflichtigerErwerb.Abzugsbetrag13a, erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13c, erbStResultSteuerpflichtigerErwerb.Verschonungsbedarfspruefung28a);

            // The 13a limited-debt basis combines the quotient with all six debt results, the
            // input and the D-clause flag. Its result is later passed both to the final net value
            // share and to the total acquisition.
            erbStResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13a = BerechneBasisFuerBeschrAbziehbSchuldenDesErwerbers13a(erbStResultSteuerpflichtigerErwerb.QuotientFuerBeschraenktAbzugsfSchulden13a,
                                                                                                                                                                ErbStInput,
                                                                                                                                                                erbStResultSteuerpflichtigerErwerb.SchuldBeg13aInlGrund,
                                                                                                                                                                erbStResultSteuerpflichtigerErwerb.SchuldBeg13aEuewrGrund,
                                                                                                                                                                erbStResultSteuerpflichtigerErwerb.SchuldBeg13aInlNiNoAnt,
                                                                                                                                                                erbStResultSteuerpflichtigerErwerb.SchuldBeg13aEuewrNiNoAnt,
                                                                                                                                                                erbStResultSteuerpflichtigerErwerb.SchuldBeg13aInlNoAnt,
                                                                                                                                                                erbStResultSteuerpflichtigerErwerb.SchuldBeg13aEuewrNoAnt,
                                                                                                                                                                erbStResultSteuerpflichtigerErwerb.IsDKlausel);

            /////////////////////Schuldenabzug nach 13d.ErbStG/////////////////////////////
            erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13d = Berechnung.UebergreifendErbStSchSt.FachmethodeVerschonungsabschlag13d.BerechnungVerschonungsabschlag13d(ErbStInput.ErbquoteZaehler,
                                                                                                                                                                                           ErbStInput.ErbquoteNenner,
                                                                                                                                                                                           ReinwertInput.Beg13dInlGrundSw.AbzueglichVzgdSatVm,
                                                                                                                                                                                           ReinwertInput.Beg13dEuewrGrundSw.AbzueglichVzgdSatVm,
                                                                                                                                                                                           ErbStInput.PersGgst.Beg13dInlGrundSw.Sat,
                                                                                                                                                                                           ErbStInput.PersGgst.Beg13dInlGrundSw.Vzgd,
                                                                                                                                                                                           ErbStInput.PersGgst.Beg13dInlGrundSw.Vm,
                                                                                                                                                                                           ErbStInput.PersGgst.Beg13dEuewrGrundSw.Sat,
                                                                                                                                                                                           ErbStInput.PersGgst.Beg13dEuewrGrundSw.Vzgd,
                                                                                                                                                                                           ErbStInput.PersGgst.Beg13dEuewrGrundSw.Vm,
                                                                                                                                                                                           ErbStInput.Beg13dGrundSelbstErmitteltSw);

            // The 13d relief and its inputs are recorded in BerechneteWerteErbSt. The nullable
            // self-determined 13d value is passed as its default of zero when it has no value,
            // while the calculation call just before received the nullable itself.
            BerechneteWerteErbSt.AddErbStVerschonungsabschlag13dToHash(erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13d,
                                                                                        ReinwertInput.Beg13dInlGrundSw.AbzueglichVzgdSatVm,
                                                                                        ReinwertInput.Beg13dEuewrGrundSw.AbzueglichVzgdSatVm,
                                                                                        ErbStInput.PersGgst.Beg13dInlGrundSw.Sat,
                                                                                        ErbStInput.PersGgst.Beg13dInlGrundSw.Vzgd,
                                                                                        ErbStInput.PersGgst.Beg13dInlGrundSw.Vm,
                                                                                        ErbStInput.PersGgst.Beg13dEuewrGrundSw.Sat,
                                                                                        ErbStInput.PersGgst.Beg13dEuewrGrundSw.Vzgd,
                                                                                        ErbStInput.PersGgst.Beg13dEuewrGrundSw.Vm,
                                                                                        ErbStInput.Beg13dGrundSelbstErmitteltSw.GetValueOrDefault());

            // The Inl Grund 13d debt takes the input and the Beg13d debt value from the reinwert
            // results, read without the Vzgd, Sat and Vm adjustments.
            erbStResultSteuerpflichtigerErwerb.SchuldBeg13dInlGrund = BerechneSchuldBeg13dInlGrund(ErbStInput,
                                                                                                                                    BerechneteWerteReinwert.Schulden.SchuldGrund.WerteSchuldInlGrund.SchuldBeg13dInlGrundOhneVzgdSatVmSw);

            // The Euewr counterpart reads the Euewr Grund 13d debt value from the same reinwert
            // results.
            erbStResultSteuerpflichtigerErwerb.SchuldBeg13dEuewrGrund = BerechneSchuldBeg13dEuewrGrund(ErbStInput,
                                                                                                                                        BerechneteWerteReinwert.Schulden.SchuldGrund.WerteSchuldEuewrGrund.SchuldBeg13dEuewrGrundOhneVzgdSatVmSw);

            // Limited deductible debts under 13d depend on the 13d relief just computed and the
            // two Grund debt results. This must therefore follow all three steps.
            erbStResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13d = BerechneBeschrAbziehbSchuldenDesErwerbers13d(ErbStInput,
                                                                                                                                                                    erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13d,
                                                                                                                                                                    erbStResultSteuerpflichtigerErwerb.SchuldBeg13dInlGrund,
                                                                                                                                                                    erbStResultSteuerpflichtigerErwerb.SchuldBeg13dEuewrGrund);
            #endregion

            // The final net value share starts from the heir's taken-over share of the net estate
            // value. It combines this with both limited-debt results, 13a and 13d.
            erbStResultSteuerpflichtigerErwerb.EndgueltigerReinwertanteilDesErwerbers = BerechneEndgueltigerReinwertanteilDesErwerbers(erbStNachErbquoteZuVerteilenderNachlassReinwert.UebernommenerAnteilAmReinwert,
                                                                                                                                                              erbStResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13a,
                                                                                                                                                              erbStResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13d);

            // No arguments are passed here. HausratVerfueg and AndBeweglKoerperlGgstVerfueg from
            // this result are read by the allowance steps below, so it must be computed before
            // them.
            erbStResultSteuerpflichtigerErwerb.SonstigeErwerbeAusVerfuegungen = BerechneSonstigeErwerbeAusVerfuegungen();

            // The unlimited deductible debts from dispositions also take no arguments. They go
            // into the total acquisition alongside the limited-debt results.
            erbStResultSteuerpflichtigerErwerb.UnbeschrAbziehbSchuldenAusVerfuegungen = BerechneUnbeschrAbziehbSchuldenAusVerfuegungen();

            // Insurance and annuity acquisitions, the loads to be paid and the burdens from
            // conditions on the next lines are all read from PersGgst.
            erbStResultSteuerpflichtigerErwerb.SonstigeErwerbeVersicherRenten = BerechneSonstigeErwerbeVersicherRenten(ErbStInput.PersGgst);

            erbStResultSteuerpflichtigerErwerb.ZuZahlendeLasten = BerechneZuZahlendeLasten(ErbStInput.PersGgst);

            erbStResultSteuerpflichtigerErwerb.AuflagenBelastung = BerechneAuflagenBelastung(ErbStInput.PersGgst);

            // The tax-free Zugewinn equalisation is derived from the whole input. It is one of the
            // items subtracted within the total acquisition.
            erbStResultSteuerpflichtigerErwerb.SteuerfrZugewinnausgleich = BerechneSteuerfrZugewinnausgleich(ErbStInput);

            // The 13 Abs1 Nr1a allowance compares the household-goods value reached by disposition
            // with the household-goods value from the reinwert results, read without the Vzgd, Sat
            // and Vm adjustments.
            erbStResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1a = BerechneFreibetrag13Abs1Nr1a(erbStResultSteuerpflichtigerErwerb.SonstigeErwerbeAusVerfuegungen.HausratVerfueg,
                                                                                                                        ErbStInput,
                                                                                                                        BerechneteWerteReinwert.Vermoegen.Hausrat.HausratOhneVzgdSatVmSw);
            // Only one of Nr1b and Nr1c is computed, depending on whether the tax class is
            // ESTSKL_1. The other keeps the value the result object held from construction, yet
            // both are passed to the later steps.
            if (ErbStInput.StKl == Steuerklasse.I) {
                // For tax class ESTSKL_1, Nr1b looks only at the other movable tangible goods,
                // from disposition and from the reinwert results.
                erbStResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1b = BerechneFreibetrag13Abs1Nr1b(erbStResultSteuerpflichtigerErwerb.SonstigeErwerbeAusVerfuegungen.AndBeweglKoerperlGgstVerfueg,
                                                                                                                            ErbStInput,
                                                                                                                            BerechneteWerteReinwert.Vermoegen.AndBeweglKoerperlGgst.AndBeweglKoerperlGgstOhneVzgdSatVmSw);
            }
            else {
                // For every other tax class, Nr1c receives both household goods and other movable
                // goods, each from the reinwert results and from dispositions.
                erbStResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1c = BerechneFreibetrag13Abs1Nr1c(BerechneteWerteReinwert.Vermoegen.Hausrat.HausratOhneVzgdSatVmSw,
                                                                                                                            BerechneteWerteReinwert.Vermoegen.AndBeweglKoerperlGgst.AndBeweglKoerperlGgstOhneVzgdSatVmSw,
                                                                                                                            erbStResultSteuerpflichtigerErwerb.SonstigeErwerbeAusVerfuegungen.HausratVerfueg,
                                                                                                                            erbStResultSteuerpflichtigerErwerb.SonstigeErwerbeAusVerfuegungen.AndBeweglKoerperlGgstVerfueg,
                                                                                                                            ErbStInput);
            }

            // The prior-acquisition tax value uses the vorerwerbsSummen parameter together with
            // the three 13 Abs1 Nr1 allowances and the tax class.
            erbStResultSteuerpflichtigerErwerb.SteuerwertVorerwerb = BerechneSteuerwertVorerwerb(vorerwerbsSummen,
                                                                                                                          erbStResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1a,
                                                                                                                          erbStResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1b,
                                                                                                                          erbStResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1c,
                                                                                                                          ErbStInput.StKl);

            // The total acquisition gathers the net value share, other acquisitions, both debt
            // kinds, individual other acquisitions, the Pflichtteil calculations, burdens, the
            // Zugewinn equalisation and the prior-acquisition value. Three nullable inputs count
            // as zero when empty, so an unset PBegAndVermaechtSw, PBesondereAufwendungenSw or
            // PBelAndVermaechtSw adds nothing.
            erbStResultSteuerpflichtigerErwerb.ErwerbInsgesamt = BerechneErwerbInsgesamt(erbStResultSteuerpflichtigerErwerb.EndgueltigerReinwertanteilDesErwerbers,
                                                                                                        erbStResultSteuerpflichtigerErwerb.SonstigeErwerbeAusVerfuegungen,
                                                                                                        erbStResultSteuerpflichtigerErwerb.UnbeschrAbziehbSchuldenAusVerfuegungen,
                                                                                                        erbStResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13a,
                                                                                                        erbStResultSteuerpflichtigerErwerb.BeschrAbziehbSchuldenDesErwerbers13d,
                                                                                                        ErbStInput.PSonstigeErwerbeErbStEinzelerfSw,
                                                                                                        erbStResultSteuerpflichtigerErwerb.SonstigeErwerbeVersicherRenten,
                                                                                                        ErbStInput.PersGgst.PErwerbeAusAuflagenSw,
                                                                                                        (ErbStInput.PersGgst.PBegAndVermaechtSw ?? 0.0m),
                                                                                                        erbStNachErbquoteZuVerteilenderNachlassReinwert.Pflichtteilsberechnungen,
                                                                                                        (ErbStInput.PBesondereAufwendungenSw ?? 0.0m),
                                                                                                        (ErbStInput.PersGgst.PBelAndVermaechtSw ?? 0.0m),
                                                                                                        erbStResultSteuerpflichtigerErwerb.SteuerfrZugewinnausgleich,
                                                                                                        erbStResultSteuerpflichtigerErwerb.ZuZahlendeLasten,
                                                                                                        erbStResultSteuerpflichtigerErwerb.AuflagenBelastung,
                                                                                                        erbStResultSteuerpflichtigerErwerb.SteuerwertVorerwerb);

            // The other 13 Abs1 Nr2 allowances take no arguments. Their amount is read by
            // Freibetrag17 and the final calculation.
            erbStResultSteuerpflichtigerErwerb.SonstigeFreibetraege13Abs1Nr2 = BerechneSonstigeFreibetraege13Abs1Nr2();
            // The 16 allowance is derived from the input alone.
            erbStResultSteuerpflichtigerErwerb.Freibetrag16 = BerechneFreibetrag16(ErbStInput);

            // The 17 allowance needs the acquirer's age, the total acquisition and the
            // prior-acquisition sum computed at the start of the method. It also gets every relief
            // and allowance amount: 13a, 13c, the Abzugsbetrag, upfront deductions, 13d, Nr1a,
            // Nr1b and Nr2. It therefore has to run after all of them.
            erbStResultSteuerpflichtigerErwerb.Freibetrag17 = BerechneFreibetrag17(erbStResultSteuerpflichtigerErwerb.ErmittlungAlterDesErwerbers,
                                                                                                     ErbStInput.PersGgst,
                                                                                                     ErbStInput,
                                                                                                     erbStResultSteuerpflichtigerErwerb.ErwerbInsgesamt.PErwerbInsgesamtSw,
                                                                                                     vorerwerbsSummenFuerDieseBerechnung.SummeSteuerwertVorerwerb,
                                                                                                     erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13a.PVerschonungsabschlag13aSw,
                                                                                                     erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13c.PVerschonungsabschlag13cSw,
                                                                                                     erbStResultSteuerpflichtigerErwerb.Abzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw,
                                                                                                     erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeRwUndVerfueg,
                                                                                                     erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                                                                                                     erbStResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw,
                                                                                                     erbStResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw,
                                                                                                     erbStResultSteuerpflichtigerErwerb.SonstigeFreibetraege13Abs1Nr2.PSonstigeFreibetraege13Abs1Nr2Sw);

            // The taxable acquisition combines the total acquisition with every allowance, relief
            // and upfront-deduction result built above, including the 16 and 17 allowances. This
            // is the last calculation.
            erbStResultSteuerpflichtigerErwerb.SteuerpflichtigerErwerb = BerechneSteuerpflichtigenErwerb(erbStResultSteuerpflichtigerErwerb.ErwerbInsgesamt,
                                                                                                                                     erbStResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1a,
                                                                                                                                     erbStResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1b,
                                                                                                                                     erbStResultSteuerpflichtigerErwerb.Freibetrag13Abs1Nr1c,
                                                                                                                                     erbStResultSteuerpflichtigerErwerb.SonstigeFreibetraege13Abs1Nr2,
                                                                                                                                     erbStResultSteuerpflichtigerErwerb.SummeVorwegabschlaegeRwUndVerfueg,
                                                                                                                                     erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13a,
                                                                                                                                     erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13c,
                                                                                                                                     erbStResultSteuerpflichtigerErwerb.Abzugsbetrag13a,
                                                                                                                                     erbStResultSteuerpflichtigerErwerb.Verschonungsabschlag13d,
                                                                                                                                     erbStResultSteuerpflichtigerErwerb.Freibetrag16,
                                                                                                                                     erbStResultSteuerpflichtigerErwerb.Freibetrag17);

            // The returned object holds the final taxable acquisition and every intermediate
            // result.
            return erbStResultSteuerpflichtigerErwerb;
        }
    }
}
