/*
 * Decides for one person whether the clause text is required: the 100 % option must be set, every
 * Bis20 value checked must be exactly zero, and at least one Gr20BisKleiner90 value must be
 * positive. Each band is read from two places: eight decimals passed by the caller, and the Vzgd,
 * Sat and Vm parts of eight matching persGgst properties. Whether the eight passed Bis20 decimals
 * count at all depends on whether erbStInput.ErbquoteZaehler is positive, while the
 * Gr20BisKleiner90 test is identical in both branches. The method reads only its arguments and
 * keeps no state, so callers may invoke it in any order and as often as needed.
 */
#region Using

using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

#endregion Using

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Rechenfunktionen für Berechnungsarien, die andere Berechungsarien enthalten
    /// </summary>
    public sealed partial class BerechnungErbSt : Business.IBerechnungErbSt
    {
        #region Prüfschritte Deklausel

        /// <summary>
        /// Es soll (ggf. irrtümlich) ein DKlausel-Text hinzugefügt werden.
        /// Liste 13a ist gleich Liste 21 und  100 % Entscheidung des Finanzamtes ist am FA festgehalten und trotzdem 100% verschont
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public bool IsDKlausel(ErbStInput erbStInput, PersGgst persGgst, decimal inlLufVerwaltVermBis20OhneVzgdSatVmSw, decimal euewrLufVerwaltVermBis20OhneVzgdSatVmSw, decimal inlBetriebVerwaltVermBis20OhneVzgdSatVmSw, decimal euewrBetriebVerwaltVermBis20OhneVzgdSatVmSw, decimal beg13aInlNiNoAntVerwaltVermBis20OhneVzgdSatVmSw, decimal beg13aEuewrNiNoAntVerwaltVermBis20OhneVzgdSatVmSw, decimal beg13aInlNoAntVerwaltVermBis20OhneVzgdSatVmSw, decimal beg13aEuewrNoAntVerwaltVermBis20OhneVzgdSatVmSw, decimal inlLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw, decimal euewrLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw, decimal inlBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw, decimal euewrBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw, decimal beg13aInlNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw, decimal beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw, decimal beg13aInlNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw, decimal beg13aEuewrNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw)
        {
            // Both reference arguments are guarded before any of their properties is read; the
            // decimal parameters are value types and cannot be null.
            Guard.ArgumentNotNull(persGgst, "persGgst");
            Guard.ArgumentNotNull(erbStInput, "erbStInput");

            // Without the 100 % option no asset value is examined at all and control falls through
            // to the final false, whatever the values are.
            if (erbStInput.IsOptionsantrag13a100Prozent)
            {
                // A positive ErbquoteZaehler selects this stricter branch; a count of zero or
                // below skips it and reaches the second branch, which reads fewer Bis20 values.
                if (erbStInput.ErbquoteZaehler > 0)
                {
                    // All 32 Bis20 values must be exactly zero: the eight passed decimals and the
                    // Vzgd, Sat and Vm parts of all eight persGgst properties. A single nonzero
                    // value, negative ones included, fails the test. Example:
                    // inlLufVerwaltVermBis20OhneVzgdSatVmSw = 100 yields false even when every
                    // Gr20BisKleiner90 value is positive.
                    if (inlLufVerwaltVermBis20OhneVzgdSatVmSw == 0
                        && euewrLufVerwaltVermBis20OhneVzgdSatVmSw == 0
                        && inlBetriebVerwaltVermBis20OhneVzgdSatVmSw == 0
                        && euewrBetriebVerwaltVermBis20OhneVzgdSatVmSw == 0
                        && beg13aInlNiNoAntVerwaltVermBis20OhneVzgdSatVmSw == 0
                        && beg13aEuewrNiNoAntVerwaltVermBis20OhneVzgdSatVmSw == 0
                        && beg13aInlNoAntVerwaltVermBis20OhneVzgdSatVmSw == 0
                        && beg13aEuewrNoAntVerwaltVermBis20OhneVzgdSatVmSw == 0
                        && persGgst.InlLufVerwaltVermBis20Sw.Vzgd == 0
                        && persGgst.InlLufVerwaltVermBis20Sw.Sat == 0
                        && persGgst.InlLufVerwaltVermBis20Sw.Vm == 0
                        && persGgst.EuewrLufVerwaltVermBis20Sw.Vzgd == 0
                        && persGgst.EuewrLufVerwaltVermBis20Sw.Sat == 0
                        && persGgst.EuewrLufVerwaltVermBis20Sw.Vm == 0
                        && persGgst.InlBetriebVerwaltVermBis20Sw.Vzgd == 0
                        && persGgst.InlBetriebVerwaltVermBis20Sw.Sat == 0
                        && persGgst.InlBetriebVerwaltVermBis20Sw.Vm == 0
                        && persGgst.EuewrBetriebVerwaltVermBis20Sw.Vzgd == 0
                        && persGgst.EuewrBetriebVerwaltVermBis20Sw.Sat == 0
                        && persGgst.EuewrBetriebVerwaltVermBis20Sw.Vm == 0
                        && persGgst.Beg13aInlNiNoAntVerwaltVermBis20Sw.Vzgd == 0
                        && persGgst.Beg13aInlNiNoAntVerwaltVermBis20Sw.Sat == 0
                        && persGgst.Beg13aInlNiNoAntVerwaltVermBis20Sw.Vm == 0
                        && persGgst.Beg13aEuewrNiNoAntVerwaltVermBis20Sw.Vzgd == 0
                        && persGgst.Beg13aEuewrNiNoAntVerwaltVermBis20Sw.Sat == 0
                        && persGgst.Beg13aEuewrNiNoAntVerwaltVermBis20Sw.Vm == 0
                        && persGgst.Beg13aInlNoAntVerwaltVermBis20Sw.Vzgd == 0
                        && persGgst.Beg13aInlNoAntVerwaltVermBis20Sw.Sat == 0
                        && persGgst.Beg13aInlNoAntVerwaltVermBis20Sw.Vm == 0
                        && persGgst.Beg13aEuewrNoAntVerwaltVermBis20Sw.Vzgd == 0
                        && persGgst.Beg13aEuewrNoAntVerwaltVermBis20Sw.Sat == 0
                        && persGgst.Beg13aEuewrNoAntVerwaltVermBis20Sw.Vm == 0
                        )
                    {
                        // One positive Gr20BisKleiner90 value is enough; zeros and negatives are
                        // ignored by the greater-than test. Example: everything zero except
                        // persGgst.InlBetriebVerwaltVermGr20BisKleiner90Sw.Sat = 5000 returns
                        // true.
                        if (persGgst.InlLufVerwaltVermGr20BisKleiner90Sw.Vzgd > 0
                                || persGgst.InlLufVerwaltVermGr20BisKleiner90Sw.Sat > 0
                                || persGgst.InlLufVerwaltVermGr20BisKleiner90Sw.Vm > 0
                                || persGgst.InlBetriebVerwaltVermGr20BisKleiner90Sw.Vzgd > 0
                                || persGgst.InlBetriebVerwaltVermGr20BisKleiner90Sw.Sat > 0
                                || persGgst.InlBetriebVerwaltVermGr20BisKleiner90Sw.Vm > 0
                                || persGgst.EuewrLufVerwaltVermGr20BisKleiner90Sw.Vzgd > 0
                                || persGgst.EuewrLufVerwaltVermGr20BisKleiner90Sw.Sat > 0
                                || persGgst.EuewrLufVerwaltVermGr20BisKleiner90Sw.Vm > 0
                                || persGgst.EuewrBetriebVerwaltVermGr20BisKleiner90Sw.Vzgd > 0
                                || persGgst.EuewrBetriebVerwaltVermGr20BisKleiner90Sw.Sat > 0
                                || persGgst.EuewrBetriebVerwaltVermGr20BisKleiner90Sw.Vm > 0
                                || persGgst.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.Vzgd > 0
                                || persGgst.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.Sat > 0
                                || persGgst.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.Vm > 0
                                || persGgst.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.Vzgd > 0
                                || persGgst.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.Sat > 0
                                || persGgst.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.Vm > 0
                                || persGgst.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.Vzgd > 0
                                || persGgst.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.Sat > 0
                                || persGgst.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.Vm > 0
                                || persGgst.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.Vzgd > 0
                                || persGgst.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.Sat > 0
                                || persGgst.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.Vm > 0
                                || inlLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw > 0
                                || euewrLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw > 0
                                || inlBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw > 0
                                || euewrBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw > 0
                                || beg13aInlNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw > 0
                                || beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw > 0
                                || beg13aInlNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw > 0
                                || beg13aEuewrNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw > 0
                            )
                        {
                            // Reached only with the option set, a positive ErbquoteZaehler, all 32
                            // Bis20 values zero and some Gr20BisKleiner90 value above zero.
                            return true;
                        }
                    }
                    // Returning here keeps a positive-ErbquoteZaehler case from ever reaching the
                    // second branch, so the narrower Bis20 check below applies only when
                    // ErbquoteZaehler is zero or less.
                    return false;
                }
                // This test reads only the Vzgd, Sat and Vm parts of the eight persGgst properties.
                // The eight passed Bis20 decimals are not read here, so nonzero values in them do
                // not block a true result in this branch.
                if (persGgst.InlLufVerwaltVermBis20Sw.Vzgd == 0
                    && persGgst.InlLufVerwaltVermBis20Sw.Sat == 0
                    && persGgst.InlLufVerwaltVermBis20Sw.Vm == 0
                    && persGgst.EuewrLufVerwaltVermBis20Sw.Vzgd == 0
                    && persGgst.EuewrLufVerwaltVermBis20Sw.Sat == 0
                    && persGgst.EuewrLufVerwaltVermBis20Sw.Vm == 0
                    && persGgst.InlBetriebVerwaltVermBis20Sw.Vzgd == 0
                    && persGgst.InlBetriebVerwaltVermBis20Sw.Sat == 0
                    && persGgst.InlBetriebVerwaltVermBis20Sw.Vm == 0
                    && persGgst.EuewrBetriebVerwaltVermBis20Sw.Vzgd == 0
                    && persGgst.EuewrBetriebVerwaltVermBis20Sw.Sat == 0
                    && persGgst.EuewrBetriebVerwaltVermBis20Sw.Vm == 0
                    && persGgst.Beg13aInlNiNoAntVerwaltVermBis20Sw.Vzgd == 0
                    && persGgst.Beg13aInlNiNoAntVerwaltVermBis20Sw.Sat == 0
                    && persGgst.Beg13aInlNiNoAntVerwaltVermBis20Sw.Vm == 0
                    && persGgst.Beg13aEuewrNiNoAntVerwaltVermBis20Sw.Vzgd == 0
                    && persGgst.Beg13aEuewrNiNoAntVerwaltVermBis20Sw.Sat == 0
                    && persGgst.Beg13aEuewrNiNoAntVerwaltVermBis20Sw.Vm == 0
                    && persGgst.Beg13aInlNoAntVerwaltVermBis20Sw.Vzgd == 0
                    && persGgst.Beg13aInlNoAntVerwaltVermBis20Sw.Sat == 0
                    && persGgst.Beg13aInlNoAntVerwaltVermBis20Sw.Vm == 0
                    && persGgst.Beg13aEuewrNoAntVerwaltVermBis20Sw.Vzgd == 0
                    && persGgst.Beg13aEuewrNoAntVerwaltVermBis20Sw.Sat == 0
                    && persGgst.Beg13aEuewrNoAntVerwaltVermBis20Sw.Vm == 0
                    )
                {
                    // Checks the same 32 values as the first Gr20BisKleiner90 test. Example:
                    // ErbquoteZaehler 0, the eight checked Bis20 properties all zero,
                    // beg13aInlNoAntVerwaltVermBis20OhneVzgdSatVmSw = 300 and
                    // euewrLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = 1 returns true.
                    if (persGgst.InlLufVerwaltVermGr20BisKleiner90Sw.Vzgd > 0
                            || persGgst.InlLufVerwaltVermGr20BisKleiner90Sw.Sat > 0
                            || persGgst.InlLufVerwaltVermGr20BisKleiner90Sw.Vm > 0
                            || persGgst.EuewrLufVerwaltVermGr20BisKleiner90Sw.Vzgd > 0
                            || persGgst.EuewrLufVerwaltVermGr20BisKleiner90Sw.Sat > 0
                            || persGgst.EuewrLufVerwaltVermGr20BisKleiner90Sw.Vm > 0
                            || persGgst.InlBetriebVerwaltVermGr20BisKleiner90Sw.Vzgd > 0
                            || persGgst.InlBetriebVerwaltVermGr20BisKleiner90Sw.Sat > 0
                            || persGgst.InlBetriebVerwaltVermGr20BisKleiner90Sw.Vm > 0
                            || persGgst.EuewrBetriebVerwaltVermGr20BisKleiner90Sw.Vzgd > 0
                            || persGgst.EuewrBetriebVerwaltVermGr20BisKleiner90Sw.Sat > 0
                            || persGgst.EuewrBetriebVerwaltVermGr20BisKleiner90Sw.Vm > 0
                            || persGgst.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.Vzgd > 0
                            || persGgst.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.Sat > 0
                            || persGgst.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.Vm > 0
                            || persGgst.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.Vzgd > 0
                            || persGgst.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.Sat > 0
                            || persGgst.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.Vm > 0
                            || persGgst.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.Vzgd > 0
                            || persGgst.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.Sat > 0
                            || persGgst.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.Vm > 0
                            || persGgst.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.Vzgd > 0
                            || persGgst.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.Sat > 0
                            || persGgst.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.Vm > 0
                            || inlLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw > 0
                            || euewrLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw > 0
                            || inlBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw > 0
                            || euewrBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw > 0
                            || beg13aInlNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw > 0
                            || beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw > 0
                            || beg13aInlNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw > 0
                            || beg13aEuewrNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw > 0
                        )
                    {
                        // Same outcome as the first branch, but reached without the passed Bis20
                        // decimals having been zero.
                        return true;
                    }
                }
            }
            // Reached when the option is not set, or in the second branch when a checked Bis20
            // value is nonzero or no Gr20BisKleiner90 value is positive.
            return false;
        }

        #endregion Prüfschritte Deklausel
    }
}
