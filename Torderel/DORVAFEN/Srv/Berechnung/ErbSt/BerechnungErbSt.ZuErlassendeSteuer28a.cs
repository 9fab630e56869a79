/*
 * Builds the debt figures and the available-asset figures used for the waiver of tax on privileged
 * assets, and records each result in the shared BerechneteWerteErbSt store. Each category method
 * takes three component amounts (Sat, Vzgd, Vm), sometimes adding a matching NettoVerm portion to
 * each, and returns a new result object holding the components and their SatVzgdVm total. Thirteen
 * of those SatVzgdVm totals are summed by BerechnungGegenstaendenZugeordneteSchuldenVerfueg28a,
 * and that sum is subtracted from a net value in BerechnungVerfuegbaresNettoVermAusVerfueg28a.
 * BerechnungZuErlassendeSteuer28a then halves the available assets, sets them against the tax on
 * the privileged assets and floors the waived amount at zero. Every method writes to
 * BerechneteWerteErbSt, so calling one twice records it twice.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public sealed partial class BerechnungErbSt : Torderel.DORVAFEN.Srv.Business.IBerechnungErbSt
    {
        #region publicMethods

        #region BerechnungErbStVerfuegbaresVerm28a

        /// <summary>
        /// For the AuslNiNoAnt category the three inputs are stored unchanged. Unlike the Inl and
        /// Euewr variants, no separate NettoVerm portion is added to them.
        /// </summary>
        public ErbStVerfuegbaresVermSchuldAuslNiNoAnt28aVerfueg BerechnungVerfuegbaresVermSchuldAuslNiNoAntVerfueg(
            decimal schuldNiBeg13aAuslNiNoAntSat, decimal schuldNiBeg13aAuslNiNoAntVzgd,
            decimal schuldNiBeg13aAuslNiNoAntVm)
        {
            // A new result object is made on every call, so each recording in BerechneteWerteErbSt
            // gets its own instance and never one shared with an earlier call.
            var erbStVerfuegbaresVermSchuldAuslNiNoAnt28aVerfueg = new ErbStVerfuegbaresVermSchuldAuslNiNoAnt28aVerfueg();

            erbStVerfuegbaresVermSchuldAuslNiNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegSatSw = schuldNiBeg13aAuslNiNoAntSat;
            erbStVerfuegbaresVermSchuldAuslNiNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegVzgdSw = schuldNiBeg13aAuslNiNoAntVzgd;
            erbStVerfuegbaresVermSchuldAuslNiNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegVmSw = schuldNiBeg13aAuslNiNoAntVm;

            // The category total is the plain sum of the three stored components, with no rounding
            // and no clamping. For example, 100 + 200 + 300 gives 600. A negative component lowers
            // the total.
            erbStVerfuegbaresVermSchuldAuslNiNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegSatVzgdVmSw =
                erbStVerfuegbaresVermSchuldAuslNiNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegSatSw +
                erbStVerfuegbaresVermSchuldAuslNiNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegVzgdSw +
                erbStVerfuegbaresVermSchuldAuslNiNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegVmSw;

            // Recording happens only after all four fields, including the total, are set, so the
            // object is complete when it is handed to BerechneteWerteErbSt.
            this.BerechneteWerteErbSt.AddverfuegbaresVermSchuldAuslNiNoAnt28aVerfuegToHash(erbStVerfuegbaresVermSchuldAuslNiNoAnt28aVerfueg);

            return erbStVerfuegbaresVermSchuldAuslNiNoAnt28aVerfueg;
        }

        /// <summary>
        /// For the InlNoAnt category each component combines two inputs: the NettoVerm part and the
        /// plain part of the same column. The six parameters are therefore read in pairs per
        /// column.
        /// </summary>
        public ErbStVerfuegbaresVermSchuldInlNoAnt28aVerfueg BerechnungVerfuegbaresVermSchuldInlNoAntVerfueg(
            decimal schuldNiBeg13aInlNoAntNettoVermSat, decimal schuldNiBeg13aInlNoAntSat,
            decimal schuldNiBeg13aInlNoAntNettoVermVzgd, decimal schuldNiBeg13aInlNoAntVzgd,
            decimal schuldNiBeg13aInlNoAntNettoVermVm, decimal schuldNiBeg13aInlNoAntVm)
        {
            var erbStVerfuegbaresVermSchuldInlNoAnt28aVerfueg = new ErbStVerfuegbaresVermSchuldInlNoAnt28aVerfueg();

            // Each column is the NettoVerm amount plus the plain amount. For example, 1,000 + 250
            // gives 1,250 for Sat, and Vzgd and Vm follow the same pattern.
            erbStVerfuegbaresVermSchuldInlNoAnt28aVerfueg.NiBegFaehige13aSchuldInlNoAnt28aVerfuegSatSw = schuldNiBeg13aInlNoAntNettoVermSat + schuldNiBeg13aInlNoAntSat;
            erbStVerfuegbaresVermSchuldInlNoAnt28aVerfueg.NiBegFaehige13aSchuldInlNoAnt28aVerfuegVzgdSw = schuldNiBeg13aInlNoAntNettoVermVzgd + schuldNiBeg13aInlNoAntVzgd;
            erbStVerfuegbaresVermSchuldInlNoAnt28aVerfueg.NiBegFaehige13aSchuldInlNoAnt28aVerfuegVmSw = schuldNiBeg13aInlNoAntNettoVermVm + schuldNiBeg13aInlNoAntVm;
            // This total sums the three already combined columns, so it equals the sum of all six
            // inputs. For example, 1,250 + 400 + 350 gives 2,000.
            erbStVerfuegbaresVermSchuldInlNoAnt28aVerfueg.NiBegFaehige13aSchuldInlNoAnt28aVerfuegSatVzgdVmSw =
                erbStVerfuegbaresVermSchuldInlNoAnt28aVerfueg.NiBegFaehige13aSchuldInlNoAnt28aVerfuegSatSw +
                erbStVerfuegbaresVermSchuldInlNoAnt28aVerfueg.NiBegFaehige13aSchuldInlNoAnt28aVerfuegVzgdSw +
                erbStVerfuegbaresVermSchuldInlNoAnt28aVerfueg.NiBegFaehige13aSchuldInlNoAnt28aVerfuegVmSw;

            // Records the InlNoAnt result for later output. Its SatVzgdVm total is the value that
            // matches the InlNoAnt parameter of the total-debt method below.
            this.BerechneteWerteErbSt.AddverfuegbaresVermSchuldInlNoAnt28aVerfuegToHash(erbStVerfuegbaresVermSchuldInlNoAnt28aVerfueg);

            return erbStVerfuegbaresVermSchuldInlNoAnt28aVerfueg;
        }

        /// <summary>
        /// This method has the same shape as the InlNoAnt one: six inputs paired per column, each
        /// pair added, then the three columns summed.
        /// </summary>
        public ErbStVerfuegbaresVermSchuldEuewrNoAnt28aVerfueg BerechnungVerfuegbaresVermSchuldEuewrNoAntVerfueg(
            decimal schuldNiBeg13aEuewrNoAntNettoVermSat, decimal schuldNiBeg13aEuewrNoAntSat,
            decimal schuldNiBeg13aEuewrNoAntNettoVermVzgd, decimal schuldNiBeg13aEuewrNoAntVzgd,
            decimal schuldNiBeg13aEuewrNoAntNettoVermVm, decimal schuldNiBeg13aEuewrNoAntVm)
        {
            var erbStVerfuegbaresVermSchuldEuewrNoAnt28aVerfueg = new ErbStVerfuegbaresVermSchuldEuewrNoAnt28aVerfueg();

            // Sat, Vzgd and Vm each add the NettoVerm part to the plain part of the same column,
            // so swapping the argument order within a pair does not change the result.
            erbStVerfuegbaresVermSchuldEuewrNoAnt28aVerfueg.NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegSatSw = schuldNiBeg13aEuewrNoAntNettoVermSat + schuldNiBeg13aEuewrNoAntSat;
            erbStVerfuegbaresVermSchuldEuewrNoAnt28aVerfueg.NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegVzgdSw = schuldNiBeg13aEuewrNoAntNettoVermVzgd + schuldNiBeg13aEuewrNoAntVzgd;
            erbStVerfuegbaresVermSchuldEuewrNoAnt28aVerfueg.NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegVmSw = schuldNiBeg13aEuewrNoAntNettoVermVm + schuldNiBeg13aEuewrNoAntVm;
            erbStVerfuegbaresVermSchuldEuewrNoAnt28aVerfueg.NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegSatVzgdVmSw =
                erbStVerfuegbaresVermSchuldEuewrNoAnt28aVerfueg.NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegSatSw +
                erbStVerfuegbaresVermSchuldEuewrNoAnt28aVerfueg.NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegVzgdSw +
                erbStVerfuegbaresVermSchuldEuewrNoAnt28aVerfueg.NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegVmSw;

            // Records the EuewrNoAnt result in the shared store before returning it.
            this.BerechneteWerteErbSt.AddverfuegbaresVermSchuldEuewrNoAnt28aVerfuegToHash(erbStVerfuegbaresVermSchuldEuewrNoAnt28aVerfueg);

            return erbStVerfuegbaresVermSchuldEuewrNoAnt28aVerfueg;
        }

        /// <summary>
        /// For the AuslNoAnt category the three inputs are copied as they are. Only the SatVzgdVm
        /// total is computed here.
        /// </summary>
        public ErbStVerfuegbaresVermSchuldAuslNoAnt28aVerfueg BerechnungVerfuegbaresVermSchuldAuslNoAntVerfueg(decimal schuldNiBeg13aAuslNoAntSat, decimal schuldNiBeg13aAuslNoAntVzgd,
            decimal schuldNiBeg13aAuslNoAntVm)
        {
            var erbStVerfuegbaresVermSchuldAuslNoAnt28aVerfueg = new ErbStVerfuegbaresVermSchuldAuslNoAnt28aVerfueg();

            erbStVerfuegbaresVermSchuldAuslNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNoAnt28aVerfuegSatSw = schuldNiBeg13aAuslNoAntSat;
            erbStVerfuegbaresVermSchuldAuslNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNoAnt28aVerfuegVzgdSw = schuldNiBeg13aAuslNoAntVzgd;
            erbStVerfuegbaresVermSchuldAuslNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNoAnt28aVerfuegVmSw = schuldNiBeg13aAuslNoAntVm;
            // With no NettoVerm pairing, the total is just the three parameters added, for example
            // 0 + 50 + 25 = 75.
            erbStVerfuegbaresVermSchuldAuslNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNoAnt28aVerfuegSatVzgdVmSw =
                erbStVerfuegbaresVermSchuldAuslNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNoAnt28aVerfuegSatSw +
                erbStVerfuegbaresVermSchuldAuslNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNoAnt28aVerfuegVzgdSw +
                erbStVerfuegbaresVermSchuldAuslNoAnt28aVerfueg.NiBegFaehige13aSchuldAuslNoAnt28aVerfuegVmSw;

            this.BerechneteWerteErbSt.AddverfuegbaresVermSchuldAuslNoAnt28aVerfuegToHash(erbStVerfuegbaresVermSchuldAuslNoAnt28aVerfueg);

            return erbStVerfuegbaresVermSchuldAuslNoAnt28aVerfueg;
        }

        /// <summary>
        /// The AndBeweglKoerperlGgst category follows the pass-through pattern: three components
        /// stored unchanged and one summed total.
        /// </summary>
        public ErbStVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg BerechnungVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg(decimal andBeweglKoerperlGgstSat,
            decimal andBeweglKoerperlGgstVzgd, decimal andBeweglKoerperlGgstVm)
        {
            var erbStVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg = new ErbStVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg();

            erbStVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg.NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegSatSw = andBeweglKoerperlGgstSat;
            erbStVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg.NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegVzgdSw = andBeweglKoerperlGgstVzgd;
            erbStVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg.NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegVmSw = andBeweglKoerperlGgstVm;
            // Summing these three columns gives the value that feeds the AndBeweglKoerperlGgst
            // argument of the total-debt method.
            erbStVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg.NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegSatVzgdVmSw =
                erbStVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg.NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegSatSw +
                erbStVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg.NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegVzgdSw +
                erbStVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg.NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegVmSw;


            this.BerechneteWerteErbSt.AddVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfuegToHash(erbStVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg);

            return erbStVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg;
        }

        /// <summary>
        /// The AndGgst1312100 category uses the same pass-through pattern. Its parameters begin
        /// with a capital letter but are used like those of the other methods.
        /// </summary>
        public ErbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg BerechnungVerfuegbaresVermSchuldAndGgst131210028aVerfueg(decimal AndGgst1312100Sat,
            decimal AndGgst1312100Vzgd, decimal AndGgst1312100Vm)
        {
            var erbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg = new ErbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg();

            erbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg.NiBegFaehige13aSchuldAndGgst131210028aVerfuegSatSw = AndGgst1312100Sat;
            erbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg.NiBegFaehige13aSchuldAndGgst131210028aVerfuegVzgdSw = AndGgst1312100Vzgd;
            erbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg.NiBegFaehige13aSchuldAndGgst131210028aVerfuegVmSw = AndGgst1312100Vm;
            // The total is the three components added with no limits, so zero inputs give a zero
            // total and leave the later debt sum unaffected.
            erbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg.NiBegFaehige13aSchuldAndGgst131210028aVerfuegSatVzgdVmSw =
                erbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg.NiBegFaehige13aSchuldAndGgst131210028aVerfuegSatSw +
                erbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg.NiBegFaehige13aSchuldAndGgst131210028aVerfuegVzgdSw +
                erbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg.NiBegFaehige13aSchuldAndGgst131210028aVerfuegVmSw;

            this.BerechneteWerteErbSt.AddVerfuegbaresVermSchuldAndGgst131210028aVerfuegToHash(erbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg);

            return erbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg;
        }

        /// <summary>
        /// The SonstigeSchulden category stores its three amounts unchanged and adds them up.
        /// </summary>
        public ErbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg BerechnungVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg(decimal sonstigeSchuldenSat, decimal sonstigeSchuldenVzgd,
            decimal sonstigeSchuldenVm)
        {
            var erbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg = new ErbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg();

            erbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg.NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegSatSw = sonstigeSchuldenSat;
            erbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg.NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegVzgdSw = sonstigeSchuldenVzgd;
            erbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg.NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegVmSw = sonstigeSchuldenVm;
            erbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg.NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegSatVzgdVmSw =
                erbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg.NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegSatSw +
                erbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg.NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegVzgdSw +
                erbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg.NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegVmSw;

            // Recording happens once per call, so repeating the calculation for the same case adds
            // another record.
            this.BerechneteWerteErbSt.AddVerfuegbaresVermSchuldSonstigeSchulden28aVerfuegToHash(erbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg);

            return erbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg;
        }

        /// <summary>
        /// The Last category follows the same pass-through pattern, and its total becomes the last
        /// of the thirteen terms in the total-debt sum.
        /// </summary>
        public ErbStVerfuegbaresVermSchuldLast28aVerfueg BerechnungVerfuegbaresVermSchuldLast28aVerfueg(decimal lastSat, decimal lastVzgd, decimal lastVm)
        {
            var erbStVerfuegbaresVermSchuldLast28aVerfueg = new ErbStVerfuegbaresVermSchuldLast28aVerfueg();

            erbStVerfuegbaresVermSchuldLast28aVerfueg.NiBegFaehige13aSchuldLast28aVerfuegSatSw = lastSat;
            erbStVerfuegbaresVermSchuldLast28aVerfueg.NiBegFaehige13aSchuldLast28aVerfuegVzgdSw = lastVzgd;
            erbStVerfuegbaresVermSchuldLast28aVerfueg.NiBegFaehige13aSchuldLast28aVerfuegVmSw = lastVm;
            // For example, a lastSat of 10,000, a lastVzgd of 0 and a lastVm of 5,000 give a total
            // of 15,000.
            erbStVerfuegbaresVermSchuldLast28aVerfueg.NiBegFaehige13aSchuldLast28aVerfuegSatVzgdVmSw =
                erbStVerfuegbaresVermSchuldLast28aVerfueg.NiBegFaehige13aSchuldLast28aVerfuegSatSw + erbStVerfuegbaresVermSchuldLast28aVerfueg.NiBegFaehige13aSchuldLast28aVerfuegVzgdSw +
                erbStVerfuegbaresVermSchuldLast28aVerfueg.NiBegFaehige13aSchuldLast28aVerfuegVmSw;

            this.BerechneteWerteErbSt.AddVerfuegbaresVermSchuldLast28aVerfuegToHash(erbStVerfuegbaresVermSchuldLast28aVerfueg);

            return erbStVerfuegbaresVermSchuldLast28aVerfueg;
        }

        /// <summary>
        /// Adds thirteen category totals into one debt figure. The order of the arguments does not
        /// matter to the result because they are only summed, but callers must match each value to
        /// its named parameter.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public decimal BerechnungGegenstaendenZugeordneteSchuldenVerfueg28a(decimal niBegFaehige13aSchuldInlGrund28aVerfuegSatVzgdVmSw, decimal niBegFaehige13aSchuldEuewrGrund28aVerfuegSatVzgdVmSw, decimal niBegFaehige13aSchuldAuslGrund28aVerfuegSatVzgdVmSw, decimal niBegFaehige13aSchuldInlNiNoAnt28aVerfuegSatVzgdVmSw, decimal niBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegSatVzgdVmSw,
            decimal niBegFaehige13aSchuldAuslNiNoAnt28aVerfuegSatVzgdVmSw,
            decimal niBegFaehige13aSchuldInlNoAnt28aVerfuegSatVzgdVmSw, decimal niBegFaehige13aSchuldEuewrNoAnt28aVerfuegSatVzgdVmSw, decimal niBegFaehige13aSchuldAuslNoAnt28aVerfuegSatVzgdVmSw, decimal niBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegSatVzgdVmSw, decimal niBegFaehige13aSchuldAndGgst131210028aVerfuegSatVzgdVmSw, decimal niBegFaehige13aSchuldSonstigeSchulden28aVerfuegSatVzgdVmSw, decimal niBegFaehige13aSchuldLast28aVerfuegSatVzgdVmSw)
        {
            // This is a straight sum with no rounding or floor. For example, twelve zeros plus
            // 15,000 gives 15,000, and negative totals reduce the sum.
            var gegenstaendenZugeordneteSchuldenVerfueg28a = niBegFaehige13aSchuldInlGrund28aVerfuegSatVzgdVmSw + niBegFaehige13aSchuldEuewrGrund28aVerfuegSatVzgdVmSw + niBegFaehige13aSchuldAuslGrund28aVerfuegSatVzgdVmSw + niBegFaehige13aSchuldInlNiNoAnt28aVerfuegSatVzgdVmSw + niBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegSatVzgdVmSw +
                niBegFaehige13aSchuldAuslNiNoAnt28aVerfuegSatVzgdVmSw + niBegFaehige13aSchuldInlNoAnt28aVerfuegSatVzgdVmSw + niBegFaehige13aSchuldEuewrNoAnt28aVerfuegSatVzgdVmSw + niBegFaehige13aSchuldAuslNoAnt28aVerfuegSatVzgdVmSw + niBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegSatVzgdVmSw + niBegFaehige13aSchuldAndGgst131210028aVerfuegSatVzgdVmSw +
                niBegFaehige13aSchuldSonstigeSchulden28aVerfuegSatVzgdVmSw + niBegFaehige13aSchuldLast28aVerfuegSatVzgdVmSw;

            // Stores the summed debts so they can appear among the computed values as well as
            // being returned for the next step.
            this.BerechneteWerteErbSt.AddGegenstaendenZugeordneteSchuldenAusVerfueg28a(gegenstaendenZugeordneteSchuldenVerfueg28a);

            return gegenstaendenZugeordneteSchuldenVerfueg28a;
        }

        /// <summary>
        /// Subtracts the debts from the net value to get the net assets that remain available. The
        /// debt argument is expected to be the result of
        /// BerechnungGegenstaendenZugeordneteSchuldenVerfueg28a.
        /// </summary>
        public decimal BerechnungVerfuegbaresNettoVermAusVerfueg28a(decimal nettowert28aVerfuegSw,
            decimal gegenstaendenZugeordneteSchuldenVerfueg28a)
        {
            // No floor is applied here. For example, 500,000 − 120,000 gives 380,000, but debts of
            // 600,000 give −100,000, and that negative figure is both recorded and returned.
            var verfuegbaresNettoVermAusVerfueg28a = nettowert28aVerfuegSw - gegenstaendenZugeordneteSchuldenVerfueg28a;

            this.BerechneteWerteErbSt.AddVerfuegbaresNettoVermAusVerfueg28a(verfuegbaresNettoVermAusVerfueg28a);

            return verfuegbaresNettoVermAusVerfueg28a;
        }

        #endregion

        #region BerechnungErbStZuErlassendeSteuer28a

        /// <summary>
        /// Works out how much tax on the privileged assets is waived. Half of the available assets,
        /// plus half of what the recipient already owns, is set against that tax, and only the
        /// remainder is waived.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "erbquoteZaehler")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "erbquoteNenner")]
        public ErbStVerfuegbaresVermZuErlassendeSteuer28a BerechnungZuErlassendeSteuer28a(decimal anteilNettowertRwSw,
            decimal nettowertVerfuegSw, decimal vermDasDemErwerberBereitsGehoert,
            decimal steuerAufDasBegVerm28aSw, decimal pBegAndVermaechtSw, decimal pErwerbeAusAuflagenSw,
            decimal pBelAndVermaechtSw, decimal pZuLeistendeAuflagenSw)
        {
            // The two halvings below use Math.Round on a decimal with its default rounding to the
            // nearest even number. For example, 1,001 × 0.5 = 500.5 becomes 500, but 1,003 × 0.5 =
            // 501.5 becomes 502. Each half is rounded separately before the two are added.
            var erbStVerfuegbaresVermZuErlassendeSteuer28a = new ErbStVerfuegbaresVermZuErlassendeSteuer28a();

            //4.6.2 - Betrag des verfügbaren Vermögens (BetragdesverfugbVermogensSw)
            erbStVerfuegbaresVermZuErlassendeSteuer28a.VerfuegbaresVermRwUndVerfuegSw =
                anteilNettowertRwSw + nettowertVerfuegSw +
                pBegAndVermaechtSw + pErwerbeAusAuflagenSw - pBelAndVermaechtSw - pZuLeistendeAuflagenSw;

            //4.6.2.1 - Verfügbares Vermögen (VerfVerm50Proz)
            erbStVerfuegbaresVermZuErlassendeSteuer28a.VerfuegbaresVermRwUndVerfueg50Proz =
                Math.Round(erbStVerfuegbaresVermZuErlassendeSteuer28a.VerfuegbaresVermRwUndVerfuegSw * 0.5M);

            //4.6.2.2 - 50%ige Anrechnung dessen, was dem Erwerber bereits gehört (50ProzAnrechungVermDasDemErwerberBereGeh)
            erbStVerfuegbaresVermZuErlassendeSteuer28a.VermDasDemErwerberBereitsGehoert50Proz =
                Math.Round(vermDasDemErwerberBereitsGehoert * 0.5M);

            //4.6.2.2 - Verfügbares Vemögen Gesamt (GesamtverfVerm50Proz)
            erbStVerfuegbaresVermZuErlassendeSteuer28a.VerfuegbaresVermGesamt50ProzSw =
                erbStVerfuegbaresVermZuErlassendeSteuer28a.VerfuegbaresVermRwUndVerfueg50Proz +
                erbStVerfuegbaresVermZuErlassendeSteuer28a.VermDasDemErwerberBereitsGehoert50Proz;

            //4.6.3.1(.1) - Schenkungsteuer erlassend (SchenkungsteuerErl)
            erbStVerfuegbaresVermZuErlassendeSteuer28a.ZuErlassendeSteuer28aSw =
                steuerAufDasBegVerm28aSw -
                erbStVerfuegbaresVermZuErlassendeSteuer28a.VerfuegbaresVermGesamt50ProzSw;
            // When half of the available assets covers the whole tax, the difference is negative.
            // For example, a tax of 80,000 against 100,000 gives −20,000, and this branch replaces
            // that with 0. A tax of 80,000 against 50,000 leaves 30,000 to waive.
            if (erbStVerfuegbaresVermZuErlassendeSteuer28a.ZuErlassendeSteuer28aSw < 0)
            {
                // The floor keeps the waived amount from ever being negative, so a large available
                // amount can never raise the tax through this value.
                erbStVerfuegbaresVermZuErlassendeSteuer28a.ZuErlassendeSteuer28aSw = 0;
            }
            // The unhalved amount the recipient already owns is passed along with the object,
            // because the object itself holds only the rounded half of it.
            BerechneteWerteErbSt.AddErbStVerfuegbaresVermZuErlassendeSteuer28aToHash(
                    erbStVerfuegbaresVermZuErlassendeSteuer28a, vermDasDemErwerberBereitsGehoert);



            // The returned object holds every intermediate figure, so callers can read the
            // unrounded available amount, both halves, their total and the floored waiver.
            return erbStVerfuegbaresVermZuErlassendeSteuer28a;
        }
        #endregion
        #endregion
    }
}
