/*
 * For each of eight asset kinds, this code copies the Sat, Vzgd and Vm values for that kind from a
 * PersGgst input into a new result object. It then adds those three values into a combined value
 * for the kind, passes the object to BerechneteWerteErbSt through a kind-specific Add...ToHash
 * call, and returns it. Three further methods each take 27 per-kind results, including these
 * eight. Each of them adds one category across all 27 kinds into a single grand total. Control
 * therefore runs in two stages: the per-kind objects must exist before any totals method can be
 * called.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
  /// <summary>
  /// This interface provides a BerechneX operation for each X stated in the BE for a tax calculation item of schedule erbst.
  /// For details see BE version 1.3.4 &quot;Berechnung_Steer_Erb_Scher_Huef_Vorsorge.doc&quot; Kapitel 4.5
  /// </summary>
#pragma warning disable S2344 //Nummerierung ist gewollt, Implementierung sieht eine andere Reihenfolge vor
  public sealed partial class BerechnungErbSt : IBerechnungErbSt
  {
        /// <summary>
        /// Calculates the tax for ErbStVersicherVerfueg. All values will be calculated within the internalVals object and saved in this object..
        /// </summary>
        /// <param name="persGgst">An object which encapsulates all calculation values not dependent from any calculation steps.</param>
        /// <returns>
        /// An object with calculated values for this schedule.
        /// </returns>
        public ErbStVersicherVerfueg BerechneVersicherVerfueg( PersGgst persGgst )
        {
            // The null check comes before any object is created, so a failure it raises occurs
            // before a result exists. Only persGgst itself is checked. The nested VersicherSw
            // value is read directly in the steps that follow.
            Guard.ArgumentNotNull( persGgst, nameof(persGgst) );

            // A new result object is built on every call. Two calls with the same persGgst
            // therefore produce and register two distinct objects rather than updating one.
            var erbStVersicherVerfueg = new ErbStVersicherVerfueg( );

            // The three category values are copied one to one from persGgst.VersicherSw. No rate,
            // cap, rounding or sign check is applied anywhere in this method, so whatever the
            // input holds, including zero or negative amounts, is passed through unchanged.
            erbStVersicherVerfueg.PSatVersicherSw = persGgst.VersicherSw.Sat;
            erbStVersicherVerfueg.PVzgdVersicherSw = persGgst.VersicherSw.Vzgd;
            erbStVersicherVerfueg.PVmVersicherSw = persGgst.VersicherSw.Vm;
            // The combined value is built from the three fields just assigned rather than from
            // persGgst again, so it rests on exactly the values stored in the object. Example: Sat
            // 1000, Vzgd 250 and Vm 50 give 1300.
            erbStVersicherVerfueg.PVzgdSatVmVersicherSw = erbStVersicherVerfueg.PSatVersicherSw + erbStVersicherVerfueg.PVzgdVersicherSw +erbStVersicherVerfueg.PVmVersicherSw;

            // Registration follows the sum, so the object handed over already carries all four
            // values. Each kind has its own Add...ToHash method, and the one called must match the
            // type of object being passed.
            this.BerechneteWerteErbSt.AddErbStVersicherVerfuegToHash( erbStVersicherVerfueg );
            // The returned object has the type the three totals methods expect for their
            // versicherVerfueg argument. Those methods read its Sat, Vzgd and Vm fields separately
            // and never read the combined value.
            return erbStVersicherVerfueg;
        }

        /// <summary>
        /// Calculates the tax for ErbStRentenVerfueg. All values will be calculated within the internalVals object and saved in this object..
        /// </summary>
        /// <param name="persGgst">An object which encapsulates all calculation values not dependent from any calculation steps.</param>
        /// <returns>
        /// An object with calculated values for this schedule.
        /// </returns>
        public ErbStRentenVerfueg BerechneRentenVerfueg( PersGgst persGgst )
        {
            // This method follows the same order as the insurance calculation: check, build, copy,
            // sum, register, return. The guard runs before persGgst.RentenSw is touched.
            Guard.ArgumentNotNull( persGgst, nameof(persGgst) );

            // This is a fresh instance per call, so results from earlier calls are never
            // overwritten through this object.
            var erbStRentenVerfueg = new ErbStRentenVerfueg( );

            // All three categories come from persGgst.RentenSw. A zero in any category simply adds
            // nothing to the combined value below. There is no branch that skips a kind whose
            // values are all zero, so an all-zero kind is still built and registered.
            erbStRentenVerfueg.PSatRentenSw = persGgst.RentenSw.Sat;
            erbStRentenVerfueg.PVzgdRentenSw = persGgst.RentenSw.Vzgd;
            erbStRentenVerfueg.PVmRentenSw = persGgst.RentenSw.Vm;
            // Example: Sat 0, Vzgd 4800 and Vm 0 give a combined value of 4800. The same three
            // fields are later read one at a time by the totals methods, so they must stay as
            // copied here.
            erbStRentenVerfueg.PVzgdSatVmRentenSw = erbStRentenVerfueg.PSatRentenSw + erbStRentenVerfueg.PVzgdRentenSw +erbStRentenVerfueg.PVmRentenSw;

            // The Renten variant of the registration call is used, matching ErbStRentenVerfueg.
            // Calling another kind's Add method would not accept this type.
            this.BerechneteWerteErbSt.AddErbStRentenVerfuegToHash( erbStRentenVerfueg );
            // The caller receives the object that the rentenVerfueg parameter of each totals
            // method is typed for.
            return erbStRentenVerfueg;
        }

        /// <summary>
        /// Calculates the tax for ErbStZahlmitVerfueg. All values will be calculated within the internalVals object and saved in this object..
        /// </summary>
        /// <param name="persGgst">An object which encapsulates all calculation values not dependent from any calculation steps.</param>
        /// <returns>
        /// An object with calculated values for this schedule.
        /// </returns>
        public ErbStZahlmitVerfueg BerechneZahlmitVerfueg( PersGgst persGgst )
        {
            // Only persGgst is checked. ZahlmitSw is read from it without a check of its own.
            Guard.ArgumentNotNull( persGgst, nameof(persGgst) );

            // The result object starts as a new instance, so its fields hold only what the
            // following assignments put there.
            var erbStZahlmitVerfueg = new ErbStZahlmitVerfueg( );

            // The three category values come from persGgst.ZahlmitSw. They are kept as separate
            // fields, not only as a sum, because each totals method adds a single category across
            // all kinds.
            erbStZahlmitVerfueg.PSatZahlmitSw = persGgst.ZahlmitSw.Sat;
            erbStZahlmitVerfueg.PVzgdZahlmitSw = persGgst.ZahlmitSw.Vzgd;
            erbStZahlmitVerfueg.PVmZahlmitSw = persGgst.ZahlmitSw.Vm;
            // Example: Sat 2500, Vzgd 0 and Vm 120 give a combined value of 2620.
            erbStZahlmitVerfueg.PVzgdSatVmZahlmitSw = erbStZahlmitVerfueg.PSatZahlmitSw + erbStZahlmitVerfueg.PVzgdZahlmitSw +erbStZahlmitVerfueg.PVmZahlmitSw;

            // The Zahlmit registration call stores this result alongside the results of the other
            // kinds. It is called once per invocation of this method.
            this.BerechneteWerteErbSt.AddErbStZahlmitVerfuegToHash( erbStZahlmitVerfueg );
            // The returned object has the type of the zahlmitVerfueg argument of the three totals
            // methods.
            return erbStZahlmitVerfueg;
        }

        /// <summary>
        /// Calculates the tax for ErbStEdelmetVerfueg. All values will be calculated within the internalVals object and saved in this object..
        /// </summary>
        /// <param name="persGgst">An object which encapsulates all calculation values not dependent from any calculation steps.</param>
        /// <returns>
        /// An object with calculated values for this schedule.
        /// </returns>
        public ErbStEdelmetVerfueg BerechneEdelmetVerfueg( PersGgst persGgst )
        {
            // This is the same guard-first sequence as the other per-kind methods. persGgst must
            // not be null, and EdelmetSw is then read from it directly.
            Guard.ArgumentNotNull( persGgst, nameof(persGgst) );

            // A new ErbStEdelmetVerfueg is created per call, so no values carry over from a
            // previous calculation.
            var erbStEdelmetVerfueg = new ErbStEdelmetVerfueg( );

            // The values are copied unchanged from persGgst.EdelmetSw. The per-kind methods never
            // look at one another's inputs, so the order in which they are called among themselves
            // does not change any result.
            erbStEdelmetVerfueg.PSatEdelmetSw = persGgst.EdelmetSw.Sat;
            erbStEdelmetVerfueg.PVzgdEdelmetSw = persGgst.EdelmetSw.Vzgd;
            erbStEdelmetVerfueg.PVmEdelmetSw = persGgst.EdelmetSw.Vm;
            // This combined value covers this kind only. None of the three totals methods reads
            // it; they add the Sat, Vzgd and Vm fields one at a time. Example: 800 + 0 + 200 =
            // 1000.
            erbStEdelmetVerfueg.PVzgdSatVmEdelmetSw = erbStEdelmetVerfueg.PSatEdelmetSw + erbStEdelmetVerfueg.PVzgdEdelmetSw +erbStEdelmetVerfueg.PVmEdelmetSw;

            // Registration uses the Edelmet variant and happens after every field is set.
            this.BerechneteWerteErbSt.AddErbStEdelmetVerfuegToHash( erbStEdelmetVerfueg );
            // The result is returned so that it can be passed on as the edelmetVerfueg argument of
            // the totals methods.
            return erbStEdelmetVerfueg;
        }

        /// <summary>
        /// Calculates the tax for ErbStHausratVerfueg. All values will be calculated within the internalVals object and saved in this object..
        /// </summary>
        /// <param name="persGgst">An object which encapsulates all calculation values not dependent from any calculation steps.</param>
        /// <returns>
        /// An object with calculated values for this schedule.
        /// </returns>
        public ErbStHausratVerfueg BerechneHausratVerfueg( PersGgst persGgst )
        {
            // persGgst is checked before its HausratSw value is read.
            Guard.ArgumentNotNull( persGgst, nameof(persGgst) );

            // A fresh result object is created, as in every other per-kind method.
            var erbStHausratVerfueg = new ErbStHausratVerfueg( );

            // The three values come straight from persGgst.HausratSw, without any threshold or
            // allowance being applied in this method.
            erbStHausratVerfueg.PSatHausratSw = persGgst.HausratSw.Sat;
            erbStHausratVerfueg.PVzgdHausratSw = persGgst.HausratSw.Vzgd;
            erbStHausratVerfueg.PVmHausratSw = persGgst.HausratSw.Vm;
            // Example: Sat 0, Vzgd 0 and Vm 3000 give a combined value of 3000. Because the
            // operation is plain addition, the order of the three operands does not affect the
            // result.
            erbStHausratVerfueg.PVzgdSatVmHausratSw = erbStHausratVerfueg.PSatHausratSw + erbStHausratVerfueg.PVzgdHausratSw +erbStHausratVerfueg.PVmHausratSw;

            // The Hausrat registration call receives the finished object.
            this.BerechneteWerteErbSt.AddErbStHausratVerfuegToHash( erbStHausratVerfueg );
            // The returned object matches the hausratVerfueg parameter type of the totals methods.
            return erbStHausratVerfueg;
        }

        /// <summary>
        /// Calculates the tax for ErbStAndBeweglKoerperlGgstVerfueg. All values will be calculated within the internalVals object and saved in this object..
        /// </summary>
        /// <param name="persGgst">An object which encapsulates all calculation values not dependent from any calculation steps.</param>
        /// <returns>
        /// An object with calculated values for this schedule.
        /// </returns>
        public ErbStAndBeweglKoerperlGgstVerfueg BerechneAndBeweglKoerperlGgstVerfueg(PersGgst persGgst)
        {
            // The guard covers persGgst only. AndBeweglKoerperlGgstSw is read from it directly
            // afterwards.
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            // A new result instance is created per call.
            var erbStAndBeweglKoerperlGgstVerfueg = new ErbStAndBeweglKoerperlGgstVerfueg();

            // The three category values come from persGgst.AndBeweglKoerperlGgstSw. The field
            // names of the target object carry the same kind name, which keeps each value tied to
            // its kind when the totals methods read it.
            erbStAndBeweglKoerperlGgstVerfueg.PSatAndBeweglKoerperlGgstSw = persGgst.AndBeweglKoerperlGgstSw.Sat;
            erbStAndBeweglKoerperlGgstVerfueg.PVzgdAndBeweglKoerperlGgstSw = persGgst.AndBeweglKoerperlGgstSw.Vzgd;
            erbStAndBeweglKoerperlGgstVerfueg.PVmAndBeweglKoerperlGgstSw = persGgst.AndBeweglKoerperlGgstSw.Vm;
            // Example: Sat 150, Vzgd 150 and Vm 0 give 300. This sum, like every per-kind combined
            // value, is stored but not consumed by the totals methods.
            erbStAndBeweglKoerperlGgstVerfueg.PVzgdSatVmAndBeweglKoerperlGgstSw = erbStAndBeweglKoerperlGgstVerfueg.PSatAndBeweglKoerperlGgstSw + erbStAndBeweglKoerperlGgstVerfueg.PVzgdAndBeweglKoerperlGgstSw +erbStAndBeweglKoerperlGgstVerfueg.PVmAndBeweglKoerperlGgstSw;

            // Registration uses the AndBeweglKoerperlGgst variant and follows the sum.
            this.BerechneteWerteErbSt.AddErbStAndBeweglKoerperlGgstVerfuegToHash(erbStAndBeweglKoerperlGgstVerfueg);
            // The returned object is the type of the andBeweglKoerperlGgstVerfueg argument of the
            // totals methods.
            return erbStAndBeweglKoerperlGgstVerfueg;
        }

        /// <summary>
        /// Calculates the tax for ErbStAndGgst1312Verfueg. All values will be calculated within the internalVals object and saved in this object..
        /// </summary>
        /// <param name="persGgst">An object which encapsulates all calculation values not dependent from any calculation steps.</param>
        /// <returns>
        /// An object with calculated values for this schedule.
        /// </returns>
        public ErbStAndGgst1312Verfueg BerechneAndGgst1312Verfueg( PersGgst persGgst )
        {
            // Only persGgst is checked. Both AndGgst1312Sw and AndGgst1312100Sw are then read from
            // it directly.
            Guard.ArgumentNotNull( persGgst, nameof(persGgst) );

            // One object holds two value groups for this kind, each with its own three category
            // fields and its own combined value.
            var erbStAndGgst1312Verfueg = new ErbStAndGgst1312Verfueg( );

            // The first group is copied from persGgst.AndGgst1312Sw, in the same pattern as the
            // other kinds.
            erbStAndGgst1312Verfueg.PSatAndGgst1312Sw = persGgst.AndGgst1312Sw.Sat;
            erbStAndGgst1312Verfueg.PVzgdAndGgst1312Sw = persGgst.AndGgst1312Sw.Vzgd;
            erbStAndGgst1312Verfueg.PVmAndGgst1312Sw = persGgst.AndGgst1312Sw.Vm;
            // Example for the first group: Sat 300, Vzgd 200 and Vm 100 give 600.
            erbStAndGgst1312Verfueg.PVzgdSatVmAndGgst1312Sw = erbStAndGgst1312Verfueg.PSatAndGgst1312Sw + erbStAndGgst1312Verfueg.PVzgdAndGgst1312Sw +erbStAndGgst1312Verfueg.PVmAndGgst1312Sw;
            // The second group is copied separately from persGgst.AndGgst1312100Sw. Nothing in
            // this method links its values to those of the first group.
            erbStAndGgst1312Verfueg.PSatAndGgst1312100Sw = persGgst.AndGgst1312100Sw.Sat;
            erbStAndGgst1312Verfueg.PVzgdAndGgst1312100Sw = persGgst.AndGgst1312100Sw.Vzgd;
            erbStAndGgst1312Verfueg.PVmAndGgst1312100Sw = persGgst.AndGgst1312100Sw.Vm;
            // Example for the second group: Sat 50, Vzgd 0 and Vm 25 give 75. The two combined
            // values are kept apart and never added to each other in this method.
            erbStAndGgst1312Verfueg.PVzgdSatVmAndGgst1312100Sw = erbStAndGgst1312Verfueg.PSatAndGgst1312100Sw + erbStAndGgst1312Verfueg.PVzgdAndGgst1312100Sw +erbStAndGgst1312Verfueg.PVmAndGgst1312100Sw;

            // Both groups travel in the one registered object. The three totals methods read only
            // the AndGgst1312Sw fields of it, so the AndGgst1312100Sw group reaches no grand
            // total.
            this.BerechneteWerteErbSt.AddErbStAndGgst1312VerfuegToHash( erbStAndGgst1312Verfueg );
            // The returned object is passed on as the andGgst1312Verfueg argument of the totals
            // methods.
            return erbStAndGgst1312Verfueg;
        }

        /// <summary>
        /// Calculates the tax for ErbStRechteVerfueg. All values will be calculated within the internalVals object and saved in this object..
        /// </summary>
        /// <param name="persGgst">An object which encapsulates all calculation values not dependent from any calculation steps.</param>
        /// <returns>
        /// An object with calculated values for this schedule.
        /// </returns>
        public ErbStRechteVerfueg BerechneRechteVerfueg( PersGgst persGgst )
        {
            // This is the last per-kind method in this class, and its steps follow the same order
            // as all the others.
            Guard.ArgumentNotNull( persGgst, nameof(persGgst) );

            // A fresh ErbStRechteVerfueg is created per call.
            var erbStRechteVerfueg = new ErbStRechteVerfueg( );

            // The values are copied from persGgst.RechteSw without adjustment.
            erbStRechteVerfueg.PSatRechteSw = persGgst.RechteSw.Sat;
            erbStRechteVerfueg.PVzgdRechteSw = persGgst.RechteSw.Vzgd;
            erbStRechteVerfueg.PVmRechteSw = persGgst.RechteSw.Vm;
            // Example: Sat 0, Vzgd 700 and Vm 300 give 1000.
            erbStRechteVerfueg.PVzgdSatVmRechteSw = erbStRechteVerfueg.PSatRechteSw + erbStRechteVerfueg.PVzgdRechteSw +erbStRechteVerfueg.PVmRechteSw;

            // The Rechte variant of the registration call receives the completed object.
            this.BerechneteWerteErbSt.AddErbStRechteVerfuegToHash( erbStRechteVerfueg );
            // The returned object fills the rechteVerfueg argument, which is the last parameter of
            // each totals method.
            return erbStRechteVerfueg;
        }

        /// <summary>
        /// Calculates the tax for ErbStGesamtVerfuegVzgdWerte. All values will be calculated within the internalVals object and saved in this object..
        /// </summary>
        /// <param name="inlLufVerfueg">The calculated object for schedule inlLufVerfueg.</param>
        /// <param name="euewrLufVerfueg">The calculated object for schedule euewrLufVerfueg.</param>
        /// <param name="auslLufVerfueg">The calculated object for schedule auslLufVerfueg.</param>
        /// <param name="inlGrundVerfueg">The calculated object for schedule inlGrundVerfueg.</param>
        /// <param name="euewrGrundVerfueg">The calculated object for schedule euewrGrundVerfueg.</param>
        /// <param name="auslGrundVerfueg">The calculated object for schedule auslGrundVerfueg.</param>
        /// <param name="inlBetriebVerfueg">The calculated object for schedule inlBetriebVerfueg.</param>
        /// <param name="euewrBetriebVerfueg">The calculated object for schedule euewrBetriebVerfueg.</param>
        /// <param name="auslBetriebVerfueg">The calculated object for schedule auslBetriebVerfueg.</param>
        /// <param name="abfindungBetriebVerfueg">The calculated object for schedule abfindungBetriebVerfueg.</param>
        /// <param name="inlNiNoAntVerfueg">The calculated object for schedule inlNiNoAntVerfueg.</param>
        /// <param name="euewrNiNoAntVerfueg">The calculated object for schedule euewrNiNoAntVerfueg.</param>
        /// <param name="auslNiNoAntVerfueg">The calculated object for schedule auslNiNoAntVerfueg.</param>
        /// <param name="abfindungNiNoAntVerfueg">The calculated object for schedule abfindungNiNoAntVerfueg.</param>
        /// <param name="inlNoAntVerfueg">The calculated object for schedule inlNoAntVerfueg.</param>
        /// <param name="euewrNoAntVerfueg">The calculated object for schedule euewrNoAntVerfueg.</param>
        /// <param name="auslNoAntVerfueg">The calculated object for schedule auslNoAntVerfueg.</param>
        /// <param name="wertpapiVerfueg">The calculated object for schedule wertpapiVerfueg.</param>
        /// <param name="kapforderVerfueg">The calculated object for schedule kapforderVerfueg.</param>
        /// <param name="versicherVerfueg">The calculated object for schedule versicherVerfueg.</param>
        /// <param name="rentenVerfueg">The calculated object for schedule rentenVerfueg.</param>
        /// <param name="zahlmitVerfueg">The calculated object for schedule zahlmitVerfueg.</param>
        /// <param name="edelmetVerfueg">The calculated object for schedule edelmetVerfueg.</param>
        /// <param name="hausratVerfueg">The calculated object for schedule hausratVerfueg.</param>
        /// <param name="andBeweglKoerperlGgstVerfueg">The calculated object for schedule andBeweglKoerperlGgstVerfueg.</param>
        /// <param name="andGgst1312Verfueg">The calculated object for schedule andGgst1312Verfueg.</param>
        /// <param name="rechteVerfueg">The calculated object for schedule rechteVerfueg.</param>
        /// <returns>
        /// An object with calculated values for this schedule.
        /// </returns>
        [SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling" )]
        public ErbStGesamtVerfuegVzgdWerte BerechneGesamtVerfuegVzgdWerte( ErbStInlLufVerfueg inlLufVerfueg, ErbStEuewrLufVerfueg euewrLufVerfueg, ErbStAuslLufVerfueg auslLufVerfueg, ErbStInlGrundVerfueg inlGrundVerfueg, ErbStEuewrGrundVerfueg euewrGrundVerfueg, ErbStAuslGrundVerfueg auslGrundVerfueg, ErbStInlBetriebVerfueg inlBetriebVerfueg, ErbStEuewrBetriebVerfueg euewrBetriebVerfueg, ErbStAuslBetriebVerfueg auslBetriebVerfueg, ErbStAbfindungBetriebVerfueg abfindungBetriebVerfueg, ErbStInlNiNoAntVerfueg inlNiNoAntVerfueg, ErbStEuewrNiNoAntVerfueg euewrNiNoAntVerfueg, ErbStAuslNiNoAntVerfueg auslNiNoAntVerfueg, ErbStAbfindungNiNoAntVerfueg abfindungNiNoAntVerfueg, ErbStInlNoAntVerfueg inlNoAntVerfueg, ErbStEuewrNoAntVerfueg euewrNoAntVerfueg, ErbStAuslNoAntVerfueg auslNoAntVerfueg, ErbStWertpapiVerfueg wertpapiVerfueg, ErbStKapforderVerfueg kapforderVerfueg, ErbStVersicherVerfueg versicherVerfueg, ErbStRentenVerfueg rentenVerfueg, ErbStZahlmitVerfueg zahlmitVerfueg, ErbStEdelmetVerfueg edelmetVerfueg, ErbStHausratVerfueg hausratVerfueg, ErbStAndBeweglKoerperlGgstVerfueg andBeweglKoerperlGgstVerfueg, ErbStAndGgst1312Verfueg andGgst1312Verfueg, ErbStRechteVerfueg rechteVerfueg )
        {
            // All 27 arguments are checked up front, in parameter order, before any of them is
            // read. The sum below dereferences every one, so none may be null, even for a kind
            // with no values.
            Guard.ArgumentNotNull( inlLufVerfueg, nameof(inlLufVerfueg) );
            Guard.ArgumentNotNull( euewrLufVerfueg, nameof(euewrLufVerfueg) );
            Guard.ArgumentNotNull( auslLufVerfueg, nameof(auslLufVerfueg) );
            Guard.ArgumentNotNull( inlGrundVerfueg, nameof(inlGrundVerfueg) );
            Guard.ArgumentNotNull( euewrGrundVerfueg, nameof(euewrGrundVerfueg) );
            Guard.ArgumentNotNull( auslGrundVerfueg, nameof(auslGrundVerfueg) );
            Guard.ArgumentNotNull( inlBetriebVerfueg, nameof(inlBetriebVerfueg) );
            Guard.ArgumentNotNull( euewrBetriebVerfueg, nameof(euewrBetriebVerfueg) );
            Guard.ArgumentNotNull( auslBetriebVerfueg, nameof(auslBetriebVerfueg) );
            Guard.ArgumentNotNull( abfindungBetriebVerfueg, nameof(abfindungBetriebVerfueg) );
            Guard.ArgumentNotNull( inlNiNoAntVerfueg, nameof(inlNiNoAntVerfueg) );
            Guard.ArgumentNotNull( euewrNiNoAntVerfueg, nameof(euewrNiNoAntVerfueg) );
            Guard.ArgumentNotNull( auslNiNoAntVerfueg, nameof(auslNiNoAntVerfueg) );
            Guard.ArgumentNotNull( abfindungNiNoAntVerfueg, nameof(abfindungNiNoAntVerfueg) );
            Guard.ArgumentNotNull( inlNoAntVerfueg, nameof(inlNoAntVerfueg) );
            Guard.ArgumentNotNull( euewrNoAntVerfueg, nameof(euewrNoAntVerfueg) );
            Guard.ArgumentNotNull( auslNoAntVerfueg, nameof(auslNoAntVerfueg) );
            Guard.ArgumentNotNull( wertpapiVerfueg, nameof(wertpapiVerfueg) );
            Guard.ArgumentNotNull( kapforderVerfueg, nameof(kapforderVerfueg) );
            // The arguments from versicherVerfueg onward have the types returned by the eight
            // per-kind methods in this class. Those methods must therefore have run before this
            // point.
            Guard.ArgumentNotNull( versicherVerfueg, nameof(versicherVerfueg) );
            Guard.ArgumentNotNull( rentenVerfueg, nameof(rentenVerfueg) );
            Guard.ArgumentNotNull( zahlmitVerfueg, nameof(zahlmitVerfueg) );
            Guard.ArgumentNotNull( edelmetVerfueg, nameof(edelmetVerfueg) );
            Guard.ArgumentNotNull( hausratVerfueg, nameof(hausratVerfueg) );
            Guard.ArgumentNotNull( andBeweglKoerperlGgstVerfueg, nameof(andBeweglKoerperlGgstVerfueg) );
            Guard.ArgumentNotNull( andGgst1312Verfueg, nameof(andGgst1312Verfueg) );
            // This is the last guard. Only after all 27 checks does any object get created.
            Guard.ArgumentNotNull( rechteVerfueg, nameof(rechteVerfueg) );

            // This result object gets a single field, the grand total for the Vzgd category.
            var gesamtVerfuegVzgdWerte = new ErbStGesamtVerfuegVzgdWerte( );

            // This adds only the Vzgd field of each of the 27 kinds, in parameter order. Example:
            // with versicher 250, renten 4800, edelmet 0, hausrat 0, andBewegl 150, andGgst1312
            // 200, rechte 700 and every other kind 0, the total is 6100. The AndGgst1312100 group
            // is not included.
            gesamtVerfuegVzgdWerte.PVzgdSonstigeErwerbeAusVerfuegungenSw = inlLufVerfueg.PVzgdInlLufSw + euewrLufVerfueg.PVzgdEuewrLufSw + auslLufVerfueg.PVzgdAuslLufSw + inlGrundVerfueg.PVzgdInlGrundSw + euewrGrundVerfueg.PVzgdEuewrGrundSw + auslGrundVerfueg.PVzgdAuslGrundSw + inlBetriebVerfueg.PVzgdInlBetriebSw + euewrBetriebVerfueg.PVzgdEuewrBetriebSw + auslBetriebVerfueg.PVzgdAuslBetriebSw + abfindungBetriebVerfueg.PVzgdAbfindungBetriebSw + inlNiNoAntVerfueg.PVzgdInlNiNoAntSw + euewrNiNoAntVerfueg.PVzgdEuewrNiNoAntSw + auslNiNoAntVerfueg.PVzgdAuslNiNoAntSw + abfindungNiNoAntVerfueg.PVzgdAbfindungNiNoAntSw + inlNoAntVerfueg.PVzgdInlNoAntSw + euewrNoAntVerfueg.PVzgdEuewrNoAntSw + auslNoAntVerfueg.PVzgdAuslNoAntSw + wertpapiVerfueg.PVzgdWertpapiSw + kapforderVerfueg.PVzgdKapforderSw + versicherVerfueg.PVzgdVersicherSw + rentenVerfueg.PVzgdRentenSw + zahlmitVerfueg.PVzgdZahlmitSw + edelmetVerfueg.PVzgdEdelmetSw + hausratVerfueg.PVzgdHausratSw + andBeweglKoerperlGgstVerfueg.PVzgdAndBeweglKoerperlGgstSw + andGgst1312Verfueg.PVzgdAndGgst1312Sw + rechteVerfueg.PVzgdRechteSw;

            // The grand total is registered through its own Add method, separate from the per-kind
            // registrations.
            this.BerechneteWerteErbSt.AddErbStGesamtVerfuegVzgdWerteToHash( gesamtVerfuegVzgdWerte );
            // The Vzgd grand total is returned after registration, in the same way as the per-kind
            // results.
            return gesamtVerfuegVzgdWerte;
        }

        /// <summary>
        /// Calculates the tax for ErbStGesamtVerfuegSatWerte. All values will be calculated within the internalVals object and saved in this object..
        /// </summary>
        /// <param name="inlLufVerfueg">The calculated object for schedule inlLufVerfueg.</param>
        /// <param name="euewrLufVerfueg">The calculated object for schedule euewrLufVerfueg.</param>
        /// <param name="auslLufVerfueg">The calculated object for schedule auslLufVerfueg.</param>
        /// <param name="inlGrundVerfueg">The calculated object for schedule inlGrundVerfueg.</param>
        /// <param name="euewrGrundVerfueg">The calculated object for schedule euewrGrundVerfueg.</param>
        /// <param name="auslGrundVerfueg">The calculated object for schedule auslGrundVerfueg.</param>
        /// <param name="inlBetriebVerfueg">The calculated object for schedule inlBetriebVerfueg.</param>
        /// <param name="euewrBetriebVerfueg">The calculated object for schedule euewrBetriebVerfueg.</param>
        /// <param name="auslBetriebVerfueg">The calculated object for schedule auslBetriebVerfueg.</param>
        /// <param name="abfindungBetriebVerfueg">The calculated object for schedule abfindungBetriebVerfueg.</param>
        /// <param name="inlNiNoAntVerfueg">The calculated object for schedule inlNiNoAntVerfueg.</param>
        /// <param name="euewrNiNoAntVerfueg">The calculated object for schedule euewrNiNoAntVerfueg.</param>
        /// <param name="auslNiNoAntVerfueg">The calculated object for schedule auslNiNoAntVerfueg.</param>
        /// <param name="abfindungNiNoAntVerfueg">The calculated object for schedule abfindungNiNoAntVerfueg.</param>
        /// <param name="inlNoAntVerfueg">The calculated object for schedule inlNoAntVerfueg.</param>
        /// <param name="euewrNoAntVerfueg">The calculated object for schedule euewrNoAntVerfueg.</param>
        /// <param name="auslNoAntVerfueg">The calculated object for schedule auslNoAntVerfueg.</param>
        /// <param name="wertpapiVerfueg">The calculated object for schedule wertpapiVerfueg.</param>
        /// <param name="kapforderVerfueg">The calculated object for schedule kapforderVerfueg.</param>
        /// <param name="versicherVerfueg">The calculated object for schedule versicherVerfueg.</param>
        /// <param name="rentenVerfueg">The calculated object for schedule rentenVerfueg.</param>
        /// <param name="zahlmitVerfueg">The calculated object for schedule zahlmitVerfueg.</param>
        /// <param name="edelmetVerfueg">The calculated object for schedule edelmetVerfueg.</param>
        /// <param name="hausratVerfueg">The calculated object for schedule hausratVerfueg.</param>
        /// <param name="andBeweglKoerperlGgstVerfueg">The calculated object for schedule andBeweglKoerperlGgstVerfueg.</param>
        /// <param name="andGgst1312Verfueg">The calculated object for schedule andGgst1312Verfueg.</param>
        /// <param name="rechteVerfueg">The calculated object for schedule rechteVerfueg.</param>
        /// <returns>
        /// An object with calculated values for this schedule.
        /// </returns>
        [SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling" )]
        public ErbStGesamtVerfuegSatWerte BerechneGesamtVerfuegSatWerte( ErbStInlLufVerfueg inlLufVerfueg, ErbStEuewrLufVerfueg euewrLufVerfueg, ErbStAuslLufVerfueg auslLufVerfueg, ErbStInlGrundVerfueg inlGrundVerfueg, ErbStEuewrGrundVerfueg euewrGrundVerfueg, ErbStAuslGrundVerfueg auslGrundVerfueg, ErbStInlBetriebVerfueg inlBetriebVerfueg, ErbStEuewrBetriebVerfueg euewrBetriebVerfueg, ErbStAuslBetriebVerfueg auslBetriebVerfueg, ErbStAbfindungBetriebVerfueg abfindungBetriebVerfueg, ErbStInlNiNoAntVerfueg inlNiNoAntVerfueg, ErbStEuewrNiNoAntVerfueg euewrNiNoAntVerfueg, ErbStAuslNiNoAntVerfueg auslNiNoAntVerfueg, ErbStAbfindungNiNoAntVerfueg abfindungNiNoAntVerfueg, ErbStInlNoAntVerfueg inlNoAntVerfueg, ErbStEuewrNoAntVerfueg euewrNoAntVerfueg, ErbStAuslNoAntVerfueg auslNoAntVerfueg, ErbStWertpapiVerfueg wertpapiVerfueg, ErbStKapforderVerfueg kapforderVerfueg, ErbStVersicherVerfueg versicherVerfueg, ErbStRentenVerfueg rentenVerfueg, ErbStZahlmitVerfueg zahlmitVerfueg, ErbStEdelmetVerfueg edelmetVerfueg, ErbStHausratVerfueg hausratVerfueg, ErbStAndBeweglKoerperlGgstVerfueg andBeweglKoerperlGgstVerfueg, ErbStAndGgst1312Verfueg andGgst1312Verfueg, ErbStRechteVerfueg rechteVerfueg )
        {
            // The parameter list and the checks are identical to those of the Vzgd totals method.
            // When a kind is added, all three totals methods must list it, each in its own
            // category.
            Guard.ArgumentNotNull( inlLufVerfueg, nameof(inlLufVerfueg) );
            Guard.ArgumentNotNull( euewrLufVerfueg, nameof(euewrLufVerfueg) );
            Guard.ArgumentNotNull( auslLufVerfueg, nameof(auslLufVerfueg) );
            Guard.ArgumentNotNull( inlGrundVerfueg, nameof(inlGrundVerfueg) );
            Guard.ArgumentNotNull( euewrGrundVerfueg, nameof(euewrGrundVerfueg) );
            Guard.ArgumentNotNull( auslGrundVerfueg, nameof(auslGrundVerfueg) );
            Guard.ArgumentNotNull( inlBetriebVerfueg, nameof(inlBetriebVerfueg) );
            Guard.ArgumentNotNull( euewrBetriebVerfueg, nameof(euewrBetriebVerfueg) );
            Guard.ArgumentNotNull( auslBetriebVerfueg, nameof(auslBetriebVerfueg) );
            Guard.ArgumentNotNull( abfindungBetriebVerfueg, nameof(abfindungBetriebVerfueg) );
            Guard.ArgumentNotNull( inlNiNoAntVerfueg, nameof(inlNiNoAntVerfueg) );
            Guard.ArgumentNotNull( euewrNiNoAntVerfueg, nameof(euewrNiNoAntVerfueg) );
            Guard.ArgumentNotNull( auslNiNoAntVerfueg, nameof(auslNiNoAntVerfueg) );
            Guard.ArgumentNotNull( abfindungNiNoAntVerfueg, nameof(abfindungNiNoAntVerfueg) );
            Guard.ArgumentNotNull( inlNoAntVerfueg, nameof(inlNoAntVerfueg) );
            Guard.ArgumentNotNull( euewrNoAntVerfueg, nameof(euewrNoAntVerfueg) );
            Guard.ArgumentNotNull( auslNoAntVerfueg, nameof(auslNoAntVerfueg) );
            Guard.ArgumentNotNull( wertpapiVerfueg, nameof(wertpapiVerfueg) );
            Guard.ArgumentNotNull( kapforderVerfueg, nameof(kapforderVerfueg) );
            Guard.ArgumentNotNull( versicherVerfueg, nameof(versicherVerfueg) );
            Guard.ArgumentNotNull( rentenVerfueg, nameof(rentenVerfueg) );
            Guard.ArgumentNotNull( zahlmitVerfueg, nameof(zahlmitVerfueg) );
            Guard.ArgumentNotNull( edelmetVerfueg, nameof(edelmetVerfueg) );
            Guard.ArgumentNotNull( hausratVerfueg, nameof(hausratVerfueg) );
            Guard.ArgumentNotNull( andBeweglKoerperlGgstVerfueg, nameof(andBeweglKoerperlGgstVerfueg) );
            Guard.ArgumentNotNull( andGgst1312Verfueg, nameof(andGgst1312Verfueg) );
            // Every argument is non-null from here on, as far as this guard enforces it.
            Guard.ArgumentNotNull( rechteVerfueg, nameof(rechteVerfueg) );

            // This new result object receives only the Sat grand total.
            var gesamtVerfuegSatWerte = new ErbStGesamtVerfuegSatWerte( );

            // This adds the Sat field of every kind. Example: with versicher 1000, zahlmit 2500,
            // andGgst1312 300 and every other kind 0, the total is 3800. For the eight kinds
            // computed in this class, the Sat, Vzgd and Vm grand totals together equal the sum of
            // their combined values, using only the first group for andGgst1312.
            gesamtVerfuegSatWerte.PSatSonstigeErwerbeAusVerfuegungenSw = inlLufVerfueg.PSatInlLufSw + euewrLufVerfueg.PSatEuewrLufSw + auslLufVerfueg.PSatAuslLufSw + inlGrundVerfueg.PSatInlGrundSw + euewrGrundVerfueg.PSatEuewrGrundSw + auslGrundVerfueg.PSatAuslGrundSw + inlBetriebVerfueg.PSatInlBetriebSw + euewrBetriebVerfueg.PSatEuewrBetriebSw + auslBetriebVerfueg.PSatAuslBetriebSw + abfindungBetriebVerfueg.PSatAbfindungBetriebSw + inlNiNoAntVerfueg.PSatInlNiNoAntSw + euewrNiNoAntVerfueg.PSatEuewrNiNoAntSw + auslNiNoAntVerfueg.PSatAuslNiNoAntSw + abfindungNiNoAntVerfueg.PSatAbfindungNiNoAntSw + inlNoAntVerfueg.PSatInlNoAntSw + euewrNoAntVerfueg.PSatEuewrNoAntSw + auslNoAntVerfueg.PSatAuslNoAntSw + wertpapiVerfueg.PSatWertpapiSw + kapforderVerfueg.PSatKapforderSw + versicherVerfueg.PSatVersicherSw + rentenVerfueg.PSatRentenSw + zahlmitVerfueg.PSatZahlmitSw + edelmetVerfueg.PSatEdelmetSw + hausratVerfueg.PSatHausratSw + andBeweglKoerperlGgstVerfueg.PSatAndBeweglKoerperlGgstSw + andGgst1312Verfueg.PSatAndGgst1312Sw + rechteVerfueg.PSatRechteSw;

            // The Sat grand total is registered through its own Add method after the sum has been
            // assigned.
            this.BerechneteWerteErbSt.AddErbStGesamtVerfuegSatWerteToHash( gesamtVerfuegSatWerte );
            // The Sat grand total is returned to the caller.
            return gesamtVerfuegSatWerte;
        }

        /// <summary>
        /// Calculates the tax for ErbStGesamtVerfuegVmWerte. All values will be calculated within the internalVals object and saved in this object..
        /// </summary>
        /// <param name="inlLufVerfueg">The calculated object for schedule inlLufVerfueg.</param>
        /// <param name="euewrLufVerfueg">The calculated object for schedule euewrLufVerfueg.</param>
        /// <param name="auslLufVerfueg">The calculated object for schedule auslLufVerfueg.</param>
        /// <param name="inlGrundVerfueg">The calculated object for schedule inlGrundVerfueg.</param>
        /// <param name="euewrGrundVerfueg">The calculated object for schedule euewrGrundVerfueg.</param>
        /// <param name="auslGrundVerfueg">The calculated object for schedule auslGrundVerfueg.</param>
        /// <param name="inlBetriebVerfueg">The calculated object for schedule inlBetriebVerfueg.</param>
        /// <param name="euewrBetriebVerfueg">The calculated object for schedule euewrBetriebVerfueg.</param>
        /// <param name="auslBetriebVerfueg">The calculated object for schedule auslBetriebVerfueg.</param>
        /// <param name="abfindungBetriebVerfueg">The calculated object for schedule abfindungBetriebVerfueg.</param>
        /// <param name="inlNiNoAntVerfueg">The calculated object for schedule inlNiNoAntVerfueg.</param>
        /// <param name="euewrNiNoAntVerfueg">The calculated object for schedule euewrNiNoAntVerfueg.</param>
        /// <param name="auslNiNoAntVerfueg">The calculated object for schedule auslNiNoAntVerfueg.</param>
        /// <param name="abfindungNiNoAntVerfueg">The calculated object for schedule abfindungNiNoAntVerfueg.</param>
        /// <param name="inlNoAntVerfueg">The calculated object for schedule inlNoAntVerfueg.</param>
        /// <param name="euewrNoAntVerfueg">The calculated object for schedule euewrNoAntVerfueg.</param>
        /// <param name="auslNoAntVerfueg">The calculated object for schedule auslNoAntVerfueg.</param>
        /// <param name="wertpapiVerfueg">The calculated object for schedule wertpapiVerfueg.</param>
        /// <param name="kapforderVerfueg">The calculated object for schedule kapforderVerfueg.</param>
        /// <param name="versicherVerfueg">The calculated object for schedule versicherVerfueg.</param>
        /// <param name="rentenVerfueg">The calculated object for schedule rentenVerfueg.</param>
        /// <param name="zahlmitVerfueg">The calculated object for schedule zahlmitVerfueg.</param>
        /// <param name="edelmetVerfueg">The calculated object for schedule edelmetVerfueg.</param>
        /// <param name="hausratVerfueg">The calculated object for schedule hausratVerfueg.</param>
        /// <param name="andBeweglKoerperlGgstVerfueg">The calculated object for schedule andBeweglKoerperlGgstVerfueg.</param>
        /// <param name="andGgst1312Verfueg">The calculated object for schedule andGgst1312Verfueg.</param>
        /// <param name="rechteVerfueg">The calculated object for schedule rechteVerfueg.</param>
        /// <returns>
        /// An object with calculated values for this schedule.
        /// </returns>
        [SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling" )]
        public ErbStGesamtVerfuegVmWerte BerechneGesamtVerfuegVmWerte( ErbStInlLufVerfueg inlLufVerfueg, ErbStEuewrLufVerfueg euewrLufVerfueg, ErbStAuslLufVerfueg auslLufVerfueg, ErbStInlGrundVerfueg inlGrundVerfueg, ErbStEuewrGrundVerfueg euewrGrundVerfueg, ErbStAuslGrundVerfueg auslGrundVerfueg, ErbStInlBetriebVerfueg inlBetriebVerfueg, ErbStEuewrBetriebVerfueg euewrBetriebVerfueg, ErbStAuslBetriebVerfueg auslBetriebVerfueg, ErbStAbfindungBetriebVerfueg abfindungBetriebVerfueg, ErbStInlNiNoAntVerfueg inlNiNoAntVerfueg, ErbStEuewrNiNoAntVerfueg euewrNiNoAntVerfueg, ErbStAuslNiNoAntVerfueg auslNiNoAntVerfueg, ErbStAbfindungNiNoAntVerfueg abfindungNiNoAntVerfueg, ErbStInlNoAntVerfueg inlNoAntVerfueg, ErbStEuewrNoAntVerfueg euewrNoAntVerfueg, ErbStAuslNoAntVerfueg auslNoAntVerfueg, ErbStWertpapiVerfueg wertpapiVerfueg, ErbStKapforderVerfueg kapforderVerfueg, ErbStVersicherVerfueg versicherVerfueg, ErbStRentenVerfueg rentenVerfueg, ErbStZahlmitVerfueg zahlmitVerfueg, ErbStEdelmetVerfueg edelmetVerfueg, ErbStHausratVerfueg hausratVerfueg, ErbStAndBeweglKoerperlGgstVerfueg andBeweglKoerperlGgstVerfueg, ErbStAndGgst1312Verfueg andGgst1312Verfueg, ErbStRechteVerfueg rechteVerfueg )
        {
            // These are the same 27 checks as in the other two totals methods, run before any
            // value is read.
            Guard.ArgumentNotNull( inlLufVerfueg, nameof(inlLufVerfueg) );
            Guard.ArgumentNotNull( euewrLufVerfueg, nameof(euewrLufVerfueg) );
            Guard.ArgumentNotNull( auslLufVerfueg, nameof(auslLufVerfueg) );
            Guard.ArgumentNotNull( inlGrundVerfueg, nameof(inlGrundVerfueg) );
            Guard.ArgumentNotNull( euewrGrundVerfueg, nameof(euewrGrundVerfueg) );
            Guard.ArgumentNotNull( auslGrundVerfueg, nameof(auslGrundVerfueg) );
            Guard.ArgumentNotNull( inlBetriebVerfueg, nameof(inlBetriebVerfueg) );
            Guard.ArgumentNotNull( euewrBetriebVerfueg, nameof(euewrBetriebVerfueg) );
            Guard.ArgumentNotNull( auslBetriebVerfueg, nameof(auslBetriebVerfueg) );
            Guard.ArgumentNotNull( abfindungBetriebVerfueg, nameof(abfindungBetriebVerfueg) );
            Guard.ArgumentNotNull( inlNiNoAntVerfueg, nameof(inlNiNoAntVerfueg) );
            Guard.ArgumentNotNull( euewrNiNoAntVerfueg, nameof(euewrNiNoAntVerfueg) );
            Guard.ArgumentNotNull( auslNiNoAntVerfueg, nameof(auslNiNoAntVerfueg) );
            Guard.ArgumentNotNull( abfindungNiNoAntVerfueg, nameof(abfindungNiNoAntVerfueg) );
            Guard.ArgumentNotNull( inlNoAntVerfueg, nameof(inlNoAntVerfueg) );
            Guard.ArgumentNotNull( euewrNoAntVerfueg, nameof(euewrNoAntVerfueg) );
            Guard.ArgumentNotNull( auslNoAntVerfueg, nameof(auslNoAntVerfueg) );
            Guard.ArgumentNotNull( wertpapiVerfueg, nameof(wertpapiVerfueg) );
            Guard.ArgumentNotNull( kapforderVerfueg, nameof(kapforderVerfueg) );
            Guard.ArgumentNotNull( versicherVerfueg, nameof(versicherVerfueg) );
            Guard.ArgumentNotNull( rentenVerfueg, nameof(rentenVerfueg) );
            Guard.ArgumentNotNull( zahlmitVerfueg, nameof(zahlmitVerfueg) );
            Guard.ArgumentNotNull( edelmetVerfueg, nameof(edelmetVerfueg) );
            Guard.ArgumentNotNull( hausratVerfueg, nameof(hausratVerfueg) );
            Guard.ArgumentNotNull( andBeweglKoerperlGgstVerfueg, nameof(andBeweglKoerperlGgstVerfueg) );
            Guard.ArgumentNotNull( andGgst1312Verfueg, nameof(andGgst1312Verfueg) );
            // After this check, every argument the Vm sum reads has passed the guard.
            Guard.ArgumentNotNull( rechteVerfueg, nameof(rechteVerfueg) );

            // This new object receives only the Vm grand total.
            var gesamtVerfuegVmWerte = new ErbStGesamtVerfuegVmWerte( );

            // This adds the Vm field of each of the 27 kinds. Example: with versicher 50, zahlmit
            // 120, hausrat 3000, andGgst1312 100, rechte 300 and every other kind 0, the total is
            // 3570. The Vm value of AndGgst1312100Sw is not part of the sum.
            gesamtVerfuegVmWerte.PVmSonstigeErwerbeAusVerfuegungenSw = inlLufVerfueg.PVmInlLufSw + euewrLufVerfueg.PVmEuewrLufSw + auslLufVerfueg.PVmAuslLufSw + inlGrundVerfueg.PVmInlGrundSw + euewrGrundVerfueg.PVmEuewrGrundSw + auslGrundVerfueg.PVmAuslGrundSw + inlBetriebVerfueg.PVmInlBetriebSw + euewrBetriebVerfueg.PVmEuewrBetriebSw + auslBetriebVerfueg.PVmAuslBetriebSw + abfindungBetriebVerfueg.PVmAbfindungBetriebSw + inlNiNoAntVerfueg.PVmInlNiNoAntSw + euewrNiNoAntVerfueg.PVmEuewrNiNoAntSw + auslNiNoAntVerfueg.PVmAuslNiNoAntSw + abfindungNiNoAntVerfueg.PVmAbfindungNiNoAntSw + inlNoAntVerfueg.PVmInlNoAntSw + euewrNoAntVerfueg.PVmEuewrNoAntSw + auslNoAntVerfueg.PVmAuslNoAntSw + wertpapiVerfueg.PVmWertpapiSw + kapforderVerfueg.PVmKapforderSw + versicherVerfueg.PVmVersicherSw + rentenVerfueg.PVmRentenSw + zahlmitVerfueg.PVmZahlmitSw + edelmetVerfueg.PVmEdelmetSw + hausratVerfueg.PVmHausratSw + andBeweglKoerperlGgstVerfueg.PVmAndBeweglKoerperlGgstSw + andGgst1312Verfueg.PVmAndGgst1312Sw + rechteVerfueg.PVmRechteSw;

            // The Vm grand total is registered through its own Add method.
            this.BerechneteWerteErbSt.AddErbStGesamtVerfuegVmWerteToHash( gesamtVerfuegVmWerte );
            // The Vm grand total is returned in the same pattern as the Vzgd and Sat totals.
            return gesamtVerfuegVmWerte;
        }
  }
#pragma warning restore S2344
}
