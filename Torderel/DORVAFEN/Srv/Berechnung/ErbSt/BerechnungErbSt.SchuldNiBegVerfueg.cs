/*
 * Splits one debt value of a PersGgst into its Sat, Vzgd and Vm parts, totals them, records the
 * result and returns it, once per debt category. Each Berechne…Verfueg method reads a different
 * debt property of the same PersGgst. It creates a new result object, copies the three parts into
 * it and sets a fourth property to their sum. It then passes the finished object to
 * BerechneteWerteErbSt, which serves as the shared place where computed values are collected.
 * BerechneNiBegSchuldenSummeSat comes later in the order: it takes the per-category result objects
 * as arguments and adds up only their Sat parts, so those objects must be computed first.
 */
using System.Runtime.InteropServices;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Srv.Business;
using System.Diagnostics.CodeAnalysis;
 
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public sealed partial class BerechnungErbSt : IBerechnungErbSt
    {
        /// <summary>
        /// Reads persGgst.SchuldNiBeg13aEuewrNoAntNettoVermSw. The result properties carry
        /// "Verwalt" in their names, but the source property does not; the link between them exists
        /// only in the assignments below.
        /// </summary>
        public ErbStSchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg BerechneSchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg(PersGgst persGgst)
        {
            // Runs before any property is read, so a null argument is dealt with here. No result
            // object is built or recorded for it.
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            // A new object is created on every call, so calling twice with the same input records
            // two separate instances rather than updating one.
            var bes = new ErbStSchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg();

            // The three parts are copied one by one, unchanged. No rounding, clamping or sign
            // check happens here, so negative or zero parts pass straight into the total.
            bes.PSatSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw = persGgst.SchuldNiBeg13aEuewrNoAntNettoVermSw.Sat;
            bes.PVzgdSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw = persGgst.SchuldNiBeg13aEuewrNoAntNettoVermSw.Vzgd;
            bes.PVmSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw = persGgst.SchuldNiBeg13aEuewrNoAntNettoVermSw.Vm;

            // The total is the plain sum of the three copied parts. For example, Sat 1000, Vzgd
            // 250 and Vm 50 give 1300. A part of zero leaves the total equal to the other two.
            bes.PVzgdSatVmSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw =
                bes.PSatSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw +
                bes.PVzgdSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw +
                bes.PVmSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw;

            // Called only after all four properties are set, so whatever BerechneteWerteErbSt
            // keeps from this object sees the finished values, including the total.
            BerechneteWerteErbSt.AddErbStSchuldNiBeg13aEuewrNoAntNettoVerwaltVermToHash(bes);

            return bes;
        }

        /// <summary>
        /// Same pattern as the method above, for the Ab90 category. The source is
        /// persGgst.SchuldEuewrNoAntAb90Sw, whose name lacks the NiBeg13a and VerwaltVerm parts
        /// that the result properties carry.
        /// </summary>
        public ErbStSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg BerechneSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var bes = new ErbStSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg();

            // Sat, Vzgd and Vm are taken from the same source value, so the three parts always
            // come from one consistent PersGgst state.
            bes.PSatSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw = persGgst.SchuldEuewrNoAntAb90Sw.Sat;
            bes.PVzgdSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw = persGgst.SchuldEuewrNoAntAb90Sw.Vzgd;
            bes.PVmSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw = persGgst.SchuldEuewrNoAntAb90Sw.Vm;

            // Example: Sat 400, Vzgd 0, Vm 100 give a total of 500.
            bes.PVzgdSatVmSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw =
                bes.PSatSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw +
                bes.PVzgdSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw +
                bes.PVmSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw;

            // Each category has its own Add…ToHash method, so adding a new category needs both a
            // result type and a matching recording call.
            BerechneteWerteErbSt.AddErbStSchuldNiBeg13aEuewrNoAntVerwaltVermAb90ToHash(bes);

            return bes;
        }

        /// <summary>
        /// Fills the BeteilKl25 result from persGgst.SchuldNiBeg13aEuewrNoAntSw. The BeteilKl25
        /// part of the name appears only on the result side.
        /// </summary>
        public ErbStSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg BerechneSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var bes = new ErbStSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg();

            // Swapping the source property here would change the Sat, Vzgd and Vm parts together.
            // The total follows, because it is computed from these copied values and not from the
            // source.
            bes.PSatSchuldNiBeg13aEuewrNoAntBeteilKl25Sw = persGgst.SchuldNiBeg13aEuewrNoAntSw.Sat;
            bes.PVzgdSchuldNiBeg13aEuewrNoAntBeteilKl25Sw = persGgst.SchuldNiBeg13aEuewrNoAntSw.Vzgd;
            bes.PVmSchuldNiBeg13aEuewrNoAntBeteilKl25Sw = persGgst.SchuldNiBeg13aEuewrNoAntSw.Vm;

            // Example: Sat 120, Vzgd 30, Vm 0 give 150. The total is computed only once, so
            // changing a part afterwards does not update it.
            bes.PVzgdSatVmSchuldNiBeg13aEuewrNoAntBeteilKl25Sw =
                bes.PSatSchuldNiBeg13aEuewrNoAntBeteilKl25Sw +
                bes.PVzgdSchuldNiBeg13aEuewrNoAntBeteilKl25Sw +
                bes.PVmSchuldNiBeg13aEuewrNoAntBeteilKl25Sw;

            // Recorded under the BeteilKl25 key method and not the NettoVerwaltVerm or Ab90 one,
            // which keeps the three EuewrNoAnt categories apart in the recorded values.
            BerechneteWerteErbSt.AddErbStSchuldNiBeg13aEuewrNoAntBeteilKl25ToHash(bes);

            return bes;
        }

        /// <summary>
        /// Builds the result for the Ausl category from persGgst.SchuldAuslNoAntSw, with the same
        /// copy, sum and record steps as the other categories.
        /// </summary>
        public ErbStSchuldNiBeg13aAuslNoAntVerfueg BerechneSchuldNiBeg13aAuslNoAntVerfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var bes = new ErbStSchuldNiBeg13aAuslNoAntVerfueg();

            // These three properties are later read by the Sat-only sum method through
            // PSatSchuldNiBeg13aAuslNoAntSw. Only the Sat part of this object feeds that sum.
            bes.PSatSchuldNiBeg13aAuslNoAntSw = persGgst.SchuldAuslNoAntSw.Sat;
            bes.PVzgdSchuldNiBeg13aAuslNoAntSw = persGgst.SchuldAuslNoAntSw.Vzgd;
            bes.PVmSchuldNiBeg13aAuslNoAntSw = persGgst.SchuldAuslNoAntSw.Vm;

            // Example: Sat 0, Vzgd 900, Vm 100 give 1000, even though this category then adds
            // nothing to the Sat-only sum.
            bes.PVzgdSatVmSchuldNiBeg13aAuslNoAntSw =
                bes.PSatSchuldNiBeg13aAuslNoAntSw +
                bes.PVzgdSchuldNiBeg13aAuslNoAntSw +
                bes.PVmSchuldNiBeg13aAuslNoAntSw;

            BerechneteWerteErbSt.AddErbStSchuldNiBeg13aAuslNoAntToHash(bes);

            return bes;
        }

        /// <summary>
        /// Builds the result for the AndBeweglKoerperlGgst category from
        /// persGgst.SchuldAndBeweglKoerperlGgstSw. The result names add NiBeg, but the source names
        /// do not.
        /// </summary>
        public ErbStSchuldNiBegAndBeweglKoerperlGgstVerfueg BerechneSchuldNiBegAndBeweglKoerperlGgstVerfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var bes = new ErbStSchuldNiBegAndBeweglKoerperlGgstVerfueg();

            bes.PSatSchuldNiBegAndBeweglKoerperlGgstSw = persGgst.SchuldAndBeweglKoerperlGgstSw.Sat;
            bes.PVzgdSchuldNiBegAndBeweglKoerperlGgstSw = persGgst.SchuldAndBeweglKoerperlGgstSw.Vzgd;
            bes.PVmSchuldNiBegAndBeweglKoerperlGgstSw = persGgst.SchuldAndBeweglKoerperlGgstSw.Vm;

            // The total keeps the order Sat, Vzgd, Vm, the same order used in every category
            // method.
            bes.PVzgdSatVmSchuldNiBegAndBeweglKoerperlGgstSw =
                bes.PSatSchuldNiBegAndBeweglKoerperlGgstSw +
                bes.PVzgdSchuldNiBegAndBeweglKoerperlGgstSw +
                bes.PVmSchuldNiBegAndBeweglKoerperlGgstSw;

            // Recording happens before the return, so a caller that gets the object back can rely
            // on it already being registered.
            BerechneteWerteErbSt.AddErbStSchuldNiBegAndBeweglKoerperlGgstToHash(bes);

            return bes;
        }

        /// <summary>
        /// Builds the result for the AndGgst1312 category from persGgst.SchuldAndGgst1312Sw, using
        /// the same pattern as the other categories.
        /// </summary>
        public ErbStSchuldNiBegAndGgst1312Verfueg BerechneSchuldNiBegAndGgst1312Verfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var bes = new ErbStSchuldNiBegAndGgst1312Verfueg();

            bes.PSatSchuldNiBegAndGgst1312Sw = persGgst.SchuldAndGgst1312Sw.Sat;
            bes.PVzgdSchuldNiBegAndGgst1312Sw = persGgst.SchuldAndGgst1312Sw.Vzgd;
            bes.PVmSchuldNiBegAndGgst1312Sw = persGgst.SchuldAndGgst1312Sw.Vm;

            // Example: Sat 75, Vzgd 25, Vm 0 give 100.
            bes.PVzgdSatVmSchuldNiBegAndGgst1312Sw =
                bes.PSatSchuldNiBegAndGgst1312Sw +
                bes.PVzgdSchuldNiBegAndGgst1312Sw +
                bes.PVmSchuldNiBegAndGgst1312Sw;

            BerechneteWerteErbSt.AddErbStSchuldNiBegAndGgst1312ToHash(bes);

            return bes;
        }

        /// <summary>
        /// Builds the result for the remaining debts from persGgst.SonstigeSchuldenSw. The result
        /// property names start with NiBeg rather than SchuldNiBeg, unlike the other categories.
        /// </summary>
        public ErbStNiBegSonstigeSchuldVerfueg BerechneNiBegSonstigeSchuldVerfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var bes = new ErbStNiBegSonstigeSchuldVerfueg();

            bes.PSatNiBegSonstigeSchuldSw = persGgst.SonstigeSchuldenSw.Sat;
            bes.PVzgdNiBegSonstigeSchuldSw = persGgst.SonstigeSchuldenSw.Vzgd;
            bes.PVmNiBegSonstigeSchuldSw = persGgst.SonstigeSchuldenSw.Vm;

            // Example: Sat 10, Vzgd 20, Vm 30 give 60.
            bes.PVzgdSatVmNiBegSonstigeSchuldSw =
                bes.PSatNiBegSonstigeSchuldSw +
                bes.PVzgdNiBegSonstigeSchuldSw +
                bes.PVmNiBegSonstigeSchuldSw;

            BerechneteWerteErbSt.AddErbStNiBegSonstigeSchuldToHash(bes);

            return bes;
        }

        /// <summary>
        /// Adds up the Sat part of the per-category result objects into one Sat total. The Vzgd and
        /// Vm parts and the per-category totals of the inputs are never read here. Every argument
        /// must already have been computed by its category method, because only its stored PSat…
        /// property is used.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "schuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg")]
        public ErbStSchuldNiBegSchuldenSatVerfueg BerechneNiBegSchuldenSummeSat(ErbStSchuldNiBeg13a13dInlGrundVerfueg schuldNiBeg13a13dinlGrundVerfueg,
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
                                                                                ErbStNiBegSonstigeSchuldVerfueg niBegSonstigeSchuldVerfueg
                                                                               )
        {
            // All arguments are checked before anything is summed, so a single null stops the
            // method before a result object exists. The parameter names are passed as string
            // literals and not with nameof, so renaming a parameter means updating its literal by
            // hand.
            Guard.ArgumentNotNull(schuldNiBeg13a13dinlGrundVerfueg,"schuldNiBeg13a13dinlGrundVerfueg");
            Guard.ArgumentNotNull(schuldNiBe13a13aEuewrGrundVerfueg,"schuldNiBe13a13aEuewrGrundVerfueg");
            Guard.ArgumentNotNull(schuldNiBeg13a13dAuslGrundVerfueg,"schuldNiBeg13a13dAuslGrundVerfueg");
            Guard.ArgumentNotNull(schuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg,"schuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg");
            Guard.ArgumentNotNull(schuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg,"schuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg");
            Guard.ArgumentNotNull(schuldNiBeg13aNiNoAntBeteilKl25Verfueg,"schuldNiBeg13aNiNoAntBeteilKl25Verfueg");
            Guard.ArgumentNotNull(schuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg,"schuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg");
            Guard.ArgumentNotNull(schuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg,"schuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg");
            Guard.ArgumentNotNull(schuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg,"schuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg");
            Guard.ArgumentNotNull(schuldNiBeg13aAuslNiNoAntVerfueg,"schuldNiBeg13aAuslNiNoAntVerfueg");
            Guard.ArgumentNotNull(schuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg,"schuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg");
            Guard.ArgumentNotNull(schuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg,"schuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg");
            Guard.ArgumentNotNull(schuldNiBeg13aNoAntBeteilKl25Verfueg,"schuldNiBeg13aNoAntBeteilKl25Verfueg");
            Guard.ArgumentNotNull(schuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg,"schuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg");
            Guard.ArgumentNotNull(schuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg,"schuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg");
            Guard.ArgumentNotNull(schuldNiBeg13aEuewrNoAntBeteilKl25Verfueg,"schuldNiBeg13aEuewrNoAntBeteilKl25Verfueg");
            Guard.ArgumentNotNull(schuldNiBeg13aInlNoAntVerfueg,"schuldNiBeg13aInlNoAntVerfueg");
            Guard.ArgumentNotNull(schuldNibeg13aEuewrNoAntVerfueg,"schuldNibeg13aEuewrNoAntVerfueg");
            Guard.ArgumentNotNull(schuldNiBeg13aAuslNoAntVerfueg,"schuldNiBeg13aAuslNoAntVerfueg");
            Guard.ArgumentNotNull(schuldNiBegAndBeweglKoerperlGgstVerfueg,"schuldNiBegAndBeweglKoerperlGgstVerfueg");
            Guard.ArgumentNotNull(schuldNiBegAndGgst1312Verfueg,"schuldNiBegAndGgst1312Verfueg");
            Guard.ArgumentNotNull(niBegSonstigeSchuldVerfueg,"niBegSonstigeSchuldVerfueg");

            // Only PSatSchuldNiBegSummeSw is assigned on this object. Any other property it has
            // keeps the value its constructor gives it.
            var bes = new ErbStSchuldNiBegSchuldenSatVerfueg();

            // Each addend is the PSat… property of one input. Example: if the 13a13dInlGrund input
            // holds Sat 500, the sonstige input holds Sat 200 and every other addend is 0, the sum
            // is 700. Negative Sat parts lower the sum, because nothing here filters them out.
            bes.PSatSchuldNiBegSummeSw = schuldNiBeg13a13dinlGrundVerfueg.PSatSchuldNiBeg13a13dInlGrundSw +
                                        schuldNiBe13a13aEuewrGrundVerfueg.PSatSchuldNiBeg13a13dEuewrGrundSw +
                                        schuldNiBeg13a13dAuslGrundVerfueg.PSatSchuldNiBeg13a13dAuslGrundSw +
                                        schuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg.PSatSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw +
                                        schuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg.PSatSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw +
                                        schuldNiBeg13aNiNoAntBeteilKl25Verfueg.PSatSchuldNiBeg13aInlNiNoAntBeteilKl25Sw +
                                        schuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg.PSatSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw +
                                        schuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg.PSatSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw +
                                        schuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg.PSatSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw +
                                        schuldNiBeg13aAuslNiNoAntVerfueg.PSatSchuldNiBeg13aAuslNiNoAntSw +
                                        schuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg.PSatSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw +
                                        schuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg.PSatSchuldNiBeg13aInlNoAntNettoVerwaltVermSw +
                                        schuldNiBeg13aNoAntBeteilKl25Verfueg.PSatSchuldNiBeg13aInlNoAntBeteilKl25Sw +
                                        schuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg.PSatSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw +
                                        schuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg.PSatSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw +
                                        schuldNiBeg13aEuewrNoAntBeteilKl25Verfueg.PSatSchuldNiBeg13aEuewrNoAntBeteilKl25Sw +
                                        schuldNiBeg13aAuslNoAntVerfueg.PSatSchuldNiBeg13aAuslNoAntSw +
                                        schuldNiBegAndBeweglKoerperlGgstVerfueg.PSatSchuldNiBegAndBeweglKoerperlGgstSw +
                                        schuldNiBegAndGgst1312Verfueg.PSatSchuldNiBegAndGgst1312Sw +
                                        niBegSonstigeSchuldVerfueg.PSatNiBegSonstigeSchuldSw;
            
            // Recorded under the UnbeschrAbziehbSchuldenSatAusVerfuegungen key method, separate
            // from the per-category keys, so the Sat total and its parts are kept apart.
            BerechneteWerteErbSt.AddErbStUnbeschrAbziehbSchuldenSatAusVerfuegungenToHash(bes);

            return bes;
        }
    }
}
