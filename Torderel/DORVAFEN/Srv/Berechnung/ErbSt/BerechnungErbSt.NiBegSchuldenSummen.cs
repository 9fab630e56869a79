/*
 * Totals the amounts of several separate kinds of assessment data. Each public or internal method
 * takes input objects or the PersGgst/ErbStInput model. It builds a new result object, fills its
 * total from the input properties and records it in the shared BerechneteWerteErbSt store before
 * returning it. The two debt totals (the PVzgd and PVm sums) are the inputs of
 * BerechneNiBegSchuldenVzgdSatVm, so they must be computed first. That method also needs a Sat
 * total produced elsewhere. The spouse's tax-free equalisation claim reads the ZugewinnInput and
 * BerechneteWerteZugewinn members rather than its argument, so the marital gains data must be in
 * place before it runs.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Zugewinn;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public sealed partial class BerechnungErbSt : IBerechnungErbSt
    {
        /// <summary>
        /// Adds the PVzgd amount of all 22 debt categories into one PVzgdSchuldNiBegSummeSw. Each
        /// argument contributes exactly one property, named after its own type. The grouping covers
        /// domestic, Euewr and foreign land, the Ni/No Ant variants of VerwaltVerm,
        /// NettoVerwaltVerm and BeteilKl25, movable goods, 1312 items and other debts. Adding a
        /// category means adding a parameter, a guard and a term in the sum.
        /// </summary>
        public ErbStSchuldNiBegSchuldenVzgdVerfueg BerechneNiBegSchuldenSummeVzgd(
            ErbStSchuldNiBeg13a13dInlGrundVerfueg schuldNiBeg13a13dinlGrundVerfueg,
            ErbStSchuldNiBeg13a13dEuewrGrundVerfueg schuldNiBe13a13aEuewrGrundVerfueg,
            ErbStSchuldNiBeg13a13dAuslGrundVerfueg schuldNiBeg13a13dAuslGrundVerfueg,
            ErbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg schuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg,
            ErbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg schuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg,
            ErbStSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg schuldNiBeg13aNiNoAntBeteilKl25Verfueg,
            ErbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg schuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg,
            ErbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg schuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg,
            ErbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg schuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg,
            ErbStSchuldNiBeg13aAuslNiNoAntVerfueg schuldNiBeg13aAuslNiNoAntVerfueg,
            ErbStSchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg schuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg,
            ErbStSchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg schuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg,
            ErbStSchuldNiBeg13aInlNoAntBeteilKl25Verfueg schuldNiBeg13aNoAntBeteilKl25Verfueg,
            ErbStSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg schuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg,
            ErbStSchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg schuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg,
            ErbStSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg schuldNiBeg13aEuewrNoAntBeteilKl25Verfueg,
            ErbStSchuldNiBeg13aInlNoAntVerfueg schuldNiBeg13aInlNoAntVerfueg,
            ErbStSchuldNiBeg13aEuewrNoAntVerfueg schuldNibeg13aEuewrNoAntVerfueg,
            ErbStSchuldNiBeg13aAuslNoAntVerfueg schuldNiBeg13aAuslNoAntVerfueg,
            ErbStSchuldNiBegAndBeweglKoerperlGgstVerfueg schuldNiBegAndBeweglKoerperlGgstVerfueg,
            ErbStSchuldNiBegAndGgst1312Verfueg schuldNiBegAndGgst1312Verfueg,
            ErbStNiBegSonstigeSchuldVerfueg niBegSonstigeSchuldVerfueg)
        {
            // Every argument is checked before any property is read, so a null input fails here
            // rather than partway through the sum.
            Guard.ArgumentNotNull(schuldNiBeg13a13dinlGrundVerfueg, nameof(schuldNiBeg13a13dinlGrundVerfueg));
            Guard.ArgumentNotNull(schuldNiBe13a13aEuewrGrundVerfueg, nameof(schuldNiBe13a13aEuewrGrundVerfueg));
            Guard.ArgumentNotNull(schuldNiBeg13a13dAuslGrundVerfueg, nameof(schuldNiBeg13a13dAuslGrundVerfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg, nameof(schuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg, nameof(schuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aNiNoAntBeteilKl25Verfueg, nameof(schuldNiBeg13aNiNoAntBeteilKl25Verfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg, nameof(schuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg, nameof(schuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg, nameof(schuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aAuslNiNoAntVerfueg, nameof(schuldNiBeg13aAuslNiNoAntVerfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg, nameof(schuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg, nameof(schuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aNoAntBeteilKl25Verfueg, nameof(schuldNiBeg13aNoAntBeteilKl25Verfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg, nameof(schuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg, nameof(schuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aEuewrNoAntBeteilKl25Verfueg, nameof(schuldNiBeg13aEuewrNoAntBeteilKl25Verfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aInlNoAntVerfueg, nameof(schuldNiBeg13aInlNoAntVerfueg));
            Guard.ArgumentNotNull(schuldNibeg13aEuewrNoAntVerfueg, nameof(schuldNibeg13aEuewrNoAntVerfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aAuslNoAntVerfueg, nameof(schuldNiBeg13aAuslNoAntVerfueg));
            Guard.ArgumentNotNull(schuldNiBegAndBeweglKoerperlGgstVerfueg, nameof(schuldNiBegAndBeweglKoerperlGgstVerfueg));
            Guard.ArgumentNotNull(schuldNiBegAndGgst1312Verfueg, nameof(schuldNiBegAndGgst1312Verfueg));
            Guard.ArgumentNotNull(niBegSonstigeSchuldVerfueg, nameof(niBegSonstigeSchuldVerfueg));
            // Reads one PVzgd property per argument in parameter order. The sum is plain addition
            // with no rounding or clamping. For example, 1,000 from domestic land, 250 from other
            // debts and nothing elsewhere gives 1,250.
            var erbStSchuldNiBegSchuldenVzgdVerfueg = new ErbStSchuldNiBegSchuldenVzgdVerfueg
            {
                PVzgdSchuldNiBegSummeSw = schuldNiBeg13a13dinlGrundVerfueg.PVzgdSchuldNiBeg13a13dInlGrundSw + schuldNiBe13a13aEuewrGrundVerfueg.PVzgdSchuldNiBeg13a13dEuewrGrundSw + schuldNiBeg13a13dAuslGrundVerfueg.PVzgdSchuldNiBeg13a13dAuslGrundSw + schuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg.PVzgdSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw + schuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg.PVzgdSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw + schuldNiBeg13aNiNoAntBeteilKl25Verfueg.PVzgdSchuldNiBeg13aInlNiNoAntBeteilKl25Sw + schuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg.PVzgdSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw + schuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg.PVzgdSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw + schuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg.PVzgdSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw + schuldNiBeg13aAuslNiNoAntVerfueg.PVzgdSchuldNiBeg13aAuslNiNoAntSw + schuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg.PVzgdSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw + schuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg.PVzgdSchuldNiBeg13aInlNoAntNettoVerwaltVermSw + schuldNiBeg13aNoAntBeteilKl25Verfueg.PVzgdSchuldNiBeg13aInlNoAntBeteilKl25Sw + schuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg.PVzgdSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw + schuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg.PVzgdSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw + schuldNiBeg13aEuewrNoAntBeteilKl25Verfueg.PVzgdSchuldNiBeg13aEuewrNoAntBeteilKl25Sw + schuldNiBeg13aAuslNoAntVerfueg.PVzgdSchuldNiBeg13aAuslNoAntSw + schuldNiBegAndBeweglKoerperlGgstVerfueg.PVzgdSchuldNiBegAndBeweglKoerperlGgstSw + schuldNiBegAndGgst1312Verfueg.PVzgdSchuldNiBegAndGgst1312Sw + niBegSonstigeSchuldVerfueg.PVzgdNiBegSonstigeSchuldSw
            };
            // Records the Vzgd total in the shared store so later steps can reuse it without
            // recomputing.
            BerechneteWerteErbSt.AddErbStUnbeschrAbziehbSchuldenVzgdAusVerfuegungenToHash(erbStSchuldNiBegSchuldenVzgdVerfueg);
            return erbStSchuldNiBegSchuldenVzgdVerfueg;
        }

        /// <summary>
        /// Builds the PVm total over the same 22 categories and parameter order as
        /// BerechneNiBegSchuldenSummeVzgd. It reads each input's PVm... property instead of
        /// PVzgd..., so the two totals stay separate and are combined later by
        /// BerechneNiBegSchuldenVzgdSatVm.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "14"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "15"), SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "13")]
        public ErbStSchuldNiBegSchuldenVmVerfueg BerechneNiBegSchuldenSummeVm(
            ErbStSchuldNiBeg13a13dInlGrundVerfueg schuldNiBeg13a13dinlGrundVerfueg,
            ErbStSchuldNiBeg13a13dEuewrGrundVerfueg schuldNiBe13a13aEuewrGrundVerfueg,
            ErbStSchuldNiBeg13a13dAuslGrundVerfueg schuldNiBeg13a13dAuslGrundVerfueg,
            ErbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg schuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg,
            ErbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg schuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg,
            ErbStSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg schuldNiBeg13aInlNiNoAntBeteilKl25Verfueg,
            ErbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg schuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg,
            ErbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg schuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg,
            ErbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg schuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg,
            ErbStSchuldNiBeg13aAuslNiNoAntVerfueg schuldNiBeg13aAuslNiNoAntVerfueg,
            ErbStSchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg schuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg,
            ErbStSchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg schuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg,
            ErbStSchuldNiBeg13aInlNoAntBeteilKl25Verfueg schuldNiBeg13aInlNoAntBeteilKl25Verfueg,
            ErbStSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg schuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg,
            ErbStSchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg schuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg,
            ErbStSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg schuldNiBeg13aEuewrNoAntBeteilKl25Verfueg,
            ErbStSchuldNiBeg13aInlNoAntVerfueg schuldNiBeg13aInlNoAntVerfueg,
            ErbStSchuldNiBeg13aEuewrNoAntVerfueg schuldNibeg13aEuewrNoAntVerfueg,
            ErbStSchuldNiBeg13aAuslNoAntVerfueg schuldNiBeg13aAuslNoAntVerfueg,
            ErbStSchuldNiBegAndBeweglKoerperlGgstVerfueg schuldNiBegAndBeweglKoerperlGgstVerfueg,
            ErbStSchuldNiBegAndGgst1312Verfueg schuldNiBegAndGgst1312Verfueg,
            ErbStNiBegSonstigeSchuldVerfueg niBegSonstigeSchuldVerfueg)
        {
            Guard.ArgumentNotNull(schuldNiBeg13a13dinlGrundVerfueg, nameof(schuldNiBeg13a13dinlGrundVerfueg));
            Guard.ArgumentNotNull(schuldNiBe13a13aEuewrGrundVerfueg, nameof(schuldNiBe13a13aEuewrGrundVerfueg));
            Guard.ArgumentNotNull(schuldNiBeg13a13dAuslGrundVerfueg, nameof(schuldNiBeg13a13dAuslGrundVerfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg, nameof(schuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg, nameof(schuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aInlNiNoAntBeteilKl25Verfueg, nameof(schuldNiBeg13aInlNiNoAntBeteilKl25Verfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg, nameof(schuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg, nameof(schuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg, nameof(schuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aAuslNiNoAntVerfueg, nameof(schuldNiBeg13aAuslNiNoAntVerfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg, nameof(schuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg, nameof(schuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aInlNoAntBeteilKl25Verfueg, nameof(schuldNiBeg13aInlNoAntBeteilKl25Verfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aInlNoAntVerfueg, nameof(schuldNiBeg13aInlNoAntVerfueg));
            Guard.ArgumentNotNull(schuldNibeg13aEuewrNoAntVerfueg, nameof(schuldNibeg13aEuewrNoAntVerfueg));
            Guard.ArgumentNotNull(schuldNiBeg13aAuslNoAntVerfueg, nameof(schuldNiBeg13aAuslNoAntVerfueg));
            Guard.ArgumentNotNull(schuldNiBegAndBeweglKoerperlGgstVerfueg, nameof(schuldNiBegAndBeweglKoerperlGgstVerfueg));
            Guard.ArgumentNotNull(schuldNiBegAndGgst1312Verfueg, nameof(schuldNiBegAndGgst1312Verfueg));
            Guard.ArgumentNotNull(niBegSonstigeSchuldVerfueg, nameof(niBegSonstigeSchuldVerfueg));
            // Plain addition of one PVm property per category, with no rounding. Two categories of
            // 400 and 600 and zero elsewhere give 1,000.
            var erbStSchuldNiBegSchuldenVmVerfueg = new ErbStSchuldNiBegSchuldenVmVerfueg
            {
                PVmSchuldNiBegSummeSw = schuldNiBeg13a13dinlGrundVerfueg.PVmSchuldNiBeg13a13dInlGrundSw + schuldNiBe13a13aEuewrGrundVerfueg.PVmSchuldNiBeg13a13dEuewrGrundSw + schuldNiBeg13a13dAuslGrundVerfueg.PVmSchuldNiBeg13a13dAuslGrundSw + schuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg.PVmSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw + schuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg.PVmSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw + schuldNiBeg13aInlNiNoAntBeteilKl25Verfueg.PVmSchuldNiBeg13aInlNiNoAntBeteilKl25Sw + schuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg.PVmSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw + schuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg.PVmSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw + schuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg.PVmSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw + schuldNiBeg13aAuslNiNoAntVerfueg.PVmSchuldNiBeg13aAuslNiNoAntSw + schuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg.PVmSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw + schuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg.PVmSchuldNiBeg13aInlNoAntNettoVerwaltVermSw + schuldNiBeg13aInlNoAntBeteilKl25Verfueg.PVmSchuldNiBeg13aInlNoAntBeteilKl25Sw + schuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg.PVmSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw + schuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg.PVmSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw + schuldNiBeg13aEuewrNoAntBeteilKl25Verfueg.PVmSchuldNiBeg13aEuewrNoAntBeteilKl25Sw + schuldNiBeg13aAuslNoAntVerfueg.PVmSchuldNiBeg13aAuslNoAntSw + schuldNiBegAndBeweglKoerperlGgstVerfueg.PVmSchuldNiBegAndBeweglKoerperlGgstSw + schuldNiBegAndGgst1312Verfueg.PVmSchuldNiBegAndGgst1312Sw + niBegSonstigeSchuldVerfueg.PVmNiBegSonstigeSchuldSw
            };
            // Stored under its own entry, separate from the Vzgd total, so both can be read back
            // independently.
            BerechneteWerteErbSt.AddErbStUnbeschrAbziehbSchuldenVmAusVerfuegungenToHash(erbStSchuldNiBegSchuldenVmVerfueg);
            return erbStSchuldNiBegSchuldenVmVerfueg;
        }

        /// <summary>
        /// Combines three previously computed debt totals into one overall figure. The parameter
        /// schuldNiBegSchuldenVzgdSatVmVerfueg is of the Sat type and supplies only the Sat part.
        /// The other two arguments are the results of BerechneNiBegSchuldenSummeVzgd and
        /// BerechneNiBegSchuldenSummeVm, so those must have run first.
        /// </summary>
        public ErbStSchuldNiBegSchuldenVzgdSatVmVerfueg BerechneNiBegSchuldenVzgdSatVm(
            ErbStSchuldNiBegSchuldenSatVerfueg schuldNiBegSchuldenVzgdSatVmVerfueg,
            ErbStSchuldNiBegSchuldenVzgdVerfueg schuldNiBegSchuldenVzgdVerfueg,
            ErbStSchuldNiBegSchuldenVmVerfueg schuldNiBegSchuldenVmVerfueg)
        {
            // All three partial totals are required. A missing one is rejected here instead of
            // being treated as zero.
            Guard.ArgumentNotNull(schuldNiBegSchuldenVzgdSatVmVerfueg, nameof(schuldNiBegSchuldenVzgdSatVmVerfueg));
            Guard.ArgumentNotNull(schuldNiBegSchuldenVzgdVerfueg, nameof(schuldNiBegSchuldenVzgdVerfueg));
            Guard.ArgumentNotNull(schuldNiBegSchuldenVmVerfueg, nameof(schuldNiBegSchuldenVmVerfueg));
            // Worked example: a Sat total of 1,000, a Vzgd total of 2,500 and a Vm total of 500
            // give PVzgdSatVmSchuldNiBegSummeSw = 4,000.
            var erbStSchuldNiBegSchuldenVzgdSatVmVerfueg = new ErbStSchuldNiBegSchuldenVzgdSatVmVerfueg
            {
                PVzgdSatVmSchuldNiBegSummeSw = schuldNiBegSchuldenVzgdSatVmVerfueg.PSatSchuldNiBegSummeSw + schuldNiBegSchuldenVzgdVerfueg.PVzgdSchuldNiBegSummeSw + schuldNiBegSchuldenVmVerfueg.PVmSchuldNiBegSummeSw
            };
            // Recorded as the overall debt figure, alongside the separate Vzgd and Vm entries
            // stored earlier.
            BerechneteWerteErbSt.AddErbStUnbeschrAbziehbSchuldenAusVerfuegungenToHash(erbStSchuldNiBegSchuldenVzgdSatVmVerfueg);
            return erbStSchuldNiBegSchuldenVzgdSatVmVerfueg;
        }

        /// <summary>
        /// Collects the pension and insurance amounts from the PersGgst model as two parts plus
        /// their combined total. Both parts and the total are kept on the result so later steps can
        /// use either part alone.
        /// </summary>
        public ErbStSonstigeErwerbeVersicherRenten BerechneSonstigeErwerbeVersicherRenten(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));
            // GetValueOrDefault turns an absent pension or insurance value into the default (zero)
            // rather than failing. A person with only insurance still gets a complete result.
            var erbStSonstigeErwerbeVersicherRenten = new ErbStSonstigeErwerbeVersicherRenten
            {
                PSonstigeErwerbeRentenSw = persGgst.PersoenlicheRenteEinzelerfassungSwOhneHiBliBez.GetValueOrDefault(),
                PSonstigeErwerbeVersicherungenSw = persGgst.PersoenlicheVersicherungEinzelerfassungSwOhneHiBliBez.GetValueOrDefault()
            };
            // The total is computed after the object is built because it depends on the two values
            // just set. With pension absent and insurance 10,000, the total is 0 + 10,000 =
            // 10,000.
            erbStSonstigeErwerbeVersicherRenten.PSonstigeErwerbeVersicherRentenSw = erbStSonstigeErwerbeVersicherRenten.PSonstigeErwerbeRentenSw + erbStSonstigeErwerbeVersicherRenten.PSonstigeErwerbeVersicherungenSw;
            // Stores parts and total together in the shared store.
            BerechneteWerteErbSt.AddErbStSonstigeErwerbeVersicherungenRentenToHash(erbStSonstigeErwerbeVersicherRenten);
            return erbStSonstigeErwerbeVersicherRenten;
        }

        /// <summary>
        /// Copies the three burden components from persGgst.LastenSw into the result and adds a
        /// combined total. This keeps the Sat, Vm and Vzgd shares visible individually as well as
        /// summed.
        /// </summary>
        public ErbStZuZahlendeLasten BerechneZuZahlendeLasten(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));
            var erbStZuZahlendeLasten = new ErbStZuZahlendeLasten();
            // The three components are assigned first because the total on the next line reads
            // them back from the result object, not from LastenSw.
            erbStZuZahlendeLasten.PZuZahlendeLastenSatSw = persGgst.LastenSw.Sat;
            erbStZuZahlendeLasten.PZuZahlendeLastenVmSw = persGgst.LastenSw.Vm;
            erbStZuZahlendeLasten.PZuZahlendeLastenVzgdSw = persGgst.LastenSw.Vzgd;
            // Example: Sat 300, Vm 0 and Vzgd 200 give PZuZahlendeLastenSatVzgdVmSw = 500.
            erbStZuZahlendeLasten.PZuZahlendeLastenSatVzgdVmSw = erbStZuZahlendeLasten.PZuZahlendeLastenSatSw + erbStZuZahlendeLasten.PZuZahlendeLastenVmSw + erbStZuZahlendeLasten.PZuZahlendeLastenVzgdSw;
            // Records the burdens with their total in the shared store.
            BerechneteWerteErbSt.AddErbStZuZahlendeLastenToHash(erbStZuZahlendeLasten);
            return erbStZuZahlendeLasten;
        }

        /// <summary>
        /// Internal helper that takes the conditions to be performed from persGgst as a single
        /// amount and records it.
        /// </summary>
        internal ErbStAuflagenBelastung BerechneAuflagenBelastung(PersGgst persGgst)
        {
            // An absent PZuLeistendeAuflagenSw becomes the default (zero) through
            // GetValueOrDefault, so the stored burden is always a value.
            var erbStAuflagenBelastung = new ErbStAuflagenBelastung
            {
                PAuflagenBelastungSw = persGgst.PZuLeistendeAuflagenSw.GetValueOrDefault()
            };
            BerechneteWerteErbSt.AddErbStAuflagenBelastungToHash(erbStAuflagenBelastung);
            return erbStAuflagenBelastung;
        }

        /// <summary>
        /// Sets the tax-free equalisation claim only for a spouse who has not waived both the
        /// marital gain and the inheritance. In every other case the returned object keeps its
        /// default values and nothing is stored. When it applies, a value entered directly in
        /// ZugewinnInput wins. Otherwise the figure from the marital gains calculation is taken.
        /// </summary>
        public ErbStSteuerfrZugewinnausgleich BerechneSteuerfrZugewinnausgleich(ErbStInput erbStInput)
        {
            Guard.ArgumentNotNull(erbStInput, nameof(erbStInput));

            // Created up front so that every path returns a result object, even when no claim
            // applies.
            var ausglForderung = new ErbStSteuerfrZugewinnausgleich();

            // The two flags hold the tests of the relationship and the waiver so the decision
            // below reads as one condition. Both start false, so an unmatched value counts as "not
            // a spouse" or "no waiver".
            var boolBeziehungZuAnkerperson = false;
            var boolArtVerzicht = false;

            // Only the Gatte relationship qualifies; every other BeziehungZuAnkerperson value
            // leaves the flag false.
            if (erbStInput.BeziehungZuAnkerperson == BeziehungZuAnkerperson.Gatte)
            {
                boolBeziehungZuAnkerperson = true;
            }

            // Only the combined ZugewinnverzichtUndEinfacherErbverzicht waiver blocks the claim.
            // Any other ArtVerzicht value, including other waivers, leaves it allowed.
            if (erbStInput.ArtVerzicht == ArtErbverzicht.ErbverzichtZugunstenAbkoemmlingen)
            {
                boolArtVerzicht = true;
            }

            // Example: a spouse with no waiver takes this branch. A spouse with the combined
            // waiver, or any non-spouse, skips it and receives the default result.
            if (boolBeziehungZuAnkerperson && !boolArtVerzicht)
            {
                // A self-determined value is checked for null rather than zero, so an entered
                // value of zero is still used and overrides the calculated one.
                if (ZugewinnInput.SteuerfreieAusgleichsforderungSelbstErmittelterWert != null)
                {
                    // GetValueOrDefault cannot fall back here because the null check above already
                    // ensures a value is present.
                    ausglForderung.PSteuerfrZugewinnausgleichSw = ZugewinnInput.SteuerfreieAusgleichsforderungSelbstErmittelterWert.GetValueOrDefault();
                }
                else
                {
                    // With nothing entered, the value comes from the spouse result of the marital
                    // gains calculation, SteuerfrAusglFordOhne1375. That result must already exist
                    // when this line runs.
                    ausglForderung.PSteuerfrZugewinnausgleichSw = BerechneteWerteZugewinn.ResultDerZugewinnberechnung.ResultZugewinnErblasserGatte.SteuerfrAusglFordOhne1375;
                }

                // Stored only inside this branch, so the shared store has no equalisation entry
                // for non-spouses or for the combined waiver.
                BerechneteWerteErbSt.AddErbStSteuerfrZugewinnausgleichToHash(ausglForderung);
            }
            // Returns either the filled claim or the untouched default object; callers cannot tell
            // from the object alone whether the branch ran.
            return ausglForderung;
        }
    }
}
