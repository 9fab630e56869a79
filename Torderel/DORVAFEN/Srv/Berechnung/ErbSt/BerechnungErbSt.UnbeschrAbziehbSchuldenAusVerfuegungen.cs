/*
 * Derives amounts from dispositions that are each kept as three shares, named Sat, Vzgd and Vm,
 * plus a combined figure over all three. Each per-category method reads one three-share input from
 * a PersGgst. It either subtracts the 13a and 13d parts (domestic and Euewr real estate) or copies
 * the shares unchanged. It then adds the shares into a total and records the result through
 * BerechneteWerteErbSt before returning it. BerechneUnbeschrAbziehbSchuldenAusVerfuegungen runs
 * these methods against the shared ErbStInput.PersGgst and then passes the filled entries to sum
 * helpers, so every category must be filled before any sum is taken.
 * BerechneGesamtwertVerfuegVzgdSatVmWerte works on its own, adding figures already totalled per
 * group.
 */
using Torderel.DORVAFEN.Srv.Business;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    #region BerechnungErbSt

    /// <summary>
    /// Führt Berechnungen für ElsterErbSt aus.
    /// </summary>
    public sealed partial class BerechnungErbSt : IBerechnungErbSt
    {
        #region Berechnungsmethoden

        /// <summary>
        /// Combines the other-acquisition totals of the three groups into two figures: one over
        /// Vzgd, Sat and Vm, and one over Vzgd and Sat only. For example, Vzgd 40000, Sat 25000 and
        /// Vm 10000 give 75000 and 65000. The three inputs are only read, and nothing else is
        /// derived here.
        /// </summary>
        public ErbStGesamtVerfuegVzgdSatVmWerte BerechneGesamtwertVerfuegVzgdSatVmWerte(ErbStGesamtVerfuegVzgdWerte gesamtVerfuegVzgdWerte, ErbStGesamtVerfuegSatWerte gesamtVerfuegSatWerte, ErbStGesamtVerfuegVmWerte gesamtVerfuegVmWerte)
        {
            // All three checks run before the result object is created, so a rejected argument
            // stops the method before anything is recorded.
            Guard.ArgumentNotNull(gesamtVerfuegVzgdWerte, nameof(gesamtVerfuegVzgdWerte));
            Guard.ArgumentNotNull(gesamtVerfuegSatWerte, nameof(gesamtVerfuegSatWerte));
            Guard.ArgumentNotNull(gesamtVerfuegVmWerte, nameof(gesamtVerfuegVmWerte));

            var ergebnis = new ErbStGesamtVerfuegVzgdSatVmWerte();

            // The three-group figure, e.g. 40000 + 25000 + 10000 = 75000.
            ergebnis.PVzgdSatVmSonstigeErwerbeAusVerfuegungenSw = gesamtVerfuegVzgdWerte.PVzgdSonstigeErwerbeAusVerfuegungenSw +
                gesamtVerfuegSatWerte.PSatSonstigeErwerbeAusVerfuegungenSw +
                gesamtVerfuegVmWerte.PVmSonstigeErwerbeAusVerfuegungenSw;
            // Uses the same addends without the Vm share; with the numbers above the result is
            // 65000, always smaller than the three-group figure by exactly the Vm amount.
            ergebnis.PVzgdSatSonstigeErwerbeAusVerfuegungenSw = gesamtVerfuegVzgdWerte.PVzgdSonstigeErwerbeAusVerfuegungenSw +
                gesamtVerfuegSatWerte.PSatSonstigeErwerbeAusVerfuegungenSw;

            // Recorded only after both fields are set, so the documented values match what the
            // caller receives.
            BerechneteWerteErbSt.AddErbStGesamtVerfuegVzgdSatVmWerteToHash(ergebnis);

            return ergebnis;
        }

        /// <summary>
        /// Fills one entry per asset category for debts from dispositions that fall outside the
        /// exemptions, then adds per-group sums and an overall sum. It takes its input from
        /// ErbStInput.PersGgst rather than from a parameter, so that input must be set before this
        /// call. Each category method checks the input itself and records its own entry, so this
        /// method only arranges the calls and the summing.
        /// </summary>
        public ErbStUnbeschrAbziehbSchuldenAusVerfuegungen BerechneUnbeschrAbziehbSchuldenAusVerfuegungen()
        {   
            var ergebnis = new ErbStUnbeschrAbziehbSchuldenAusVerfuegungen();
            // Real estate comes first: the domestic and Euewr methods subtract the 13a and 13d
            // parts internally, while the foreign one copies the shares unchanged.
            ergebnis.SchuldNiBeg13a13dInlGrundVerfueg = BerechneSchuldNiBeg13a13dInlGrundVerfueg(ErbStInput.PersGgst);
            ergebnis.SchuldNiBeg13a13dEuewrGrundVerfueg = BerechneSchuldNiBeg13a13dEuewrGrundVerfueg(ErbStInput.PersGgst);
            ergebnis.SchuldNiBeg13a13dAuslGrundVerfueg = BerechneSchuldNiBeg13a13dAuslGrundVerfueg(ErbStInput.PersGgst);
            // The NiNoAnt entries for domestic and Euewr holdings are each split into
            // VerwaltVermAb90, NettoVerwaltVerm and BeteilKl25, and are followed by a single
            // foreign entry.
            ergebnis.SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg = BerechneSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg(ErbStInput.PersGgst);
            ergebnis.SchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg = BerechneSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg(ErbStInput.PersGgst);
            ergebnis.SchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg = BerechneSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg(ErbStInput.PersGgst);
            ergebnis.SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg = BerechneSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg(ErbStInput.PersGgst);
            ergebnis.SchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg = BerechneSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg(ErbStInput.PersGgst);
            ergebnis.SchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg = BerechneSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg(ErbStInput.PersGgst);
            ergebnis.SchuldNiBeg13aAuslNiNoAntVerfueg = BerechneSchuldNiBeg13aAuslNiNoAntVerfueg(ErbStInput.PersGgst);
            // The NoAnt entries repeat the same domestic, Euewr and foreign layout; every call
            // reads different PersGgst fields, so these calls do not depend on one another's
            // order.
            ergebnis.SchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg = BerechneSchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg(ErbStInput.PersGgst);
            ergebnis.SchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg = BerechneSchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg(ErbStInput.PersGgst);
            ergebnis.SchuldNiBeg13aInlNoAntBeteilKl25Verfueg = BerechneSchuldNiBeg13aInlNoAntBeteilKl25Verfueg(ErbStInput.PersGgst);
            ergebnis.SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg = BerechneSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg(ErbStInput.PersGgst);
            ergebnis.SchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg = BerechneSchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg(ErbStInput.PersGgst);
            ergebnis.SchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg = BerechneSchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg(ErbStInput.PersGgst);
            ergebnis.SchuldNiBeg13aAuslNoAntVerfueg = BerechneSchuldNiBeg13aAuslNoAntVerfueg(ErbStInput.PersGgst);
            // The last three entries cover the remaining item categories and other debts, and they
            // end the list of category entries that the sums below read.
            ergebnis.SchuldNiBegAndBeweglKoerperlGgstVerfueg = BerechneSchuldNiBegAndBeweglKoerperlGgstVerfueg(ErbStInput.PersGgst);
            ergebnis.SchuldNiBegAndGgst1312Verfueg = BerechneSchuldNiBegAndGgst1312Verfueg (ErbStInput.PersGgst);
            ergebnis.NiBegSonstigeSchuldVerfueg = BerechneNiBegSonstigeSchuldVerfueg (ErbStInput.PersGgst);
            
            // The Sat sum takes the category entries filled above as its arguments, so this call
            // must stay after every category call; a sum taken earlier would read entries that had
            // not yet been set.
            ergebnis.SchuldNiBegSchuldenSatVerfueg = BerechneNiBegSchuldenSummeSat(
                ergebnis.SchuldNiBeg13a13dInlGrundVerfueg, ergebnis.SchuldNiBeg13a13dEuewrGrundVerfueg, ergebnis.SchuldNiBeg13a13dAuslGrundVerfueg,
                 ergebnis.SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg, ergebnis.SchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg, ergebnis.SchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg,
                 ergebnis.SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg, ergebnis.SchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg, ergebnis.SchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg,
                 ergebnis.SchuldNiBeg13aAuslNiNoAntVerfueg,
                 ergebnis.SchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg, ergebnis.SchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg, ergebnis.SchuldNiBeg13aInlNoAntBeteilKl25Verfueg,
                 ergebnis.SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg, ergebnis.SchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg, ergebnis.SchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg,
                 ergebnis.SchuldNiBeg13aInlNoAntVerfueg, ergebnis.SchuldNiBeg13aEuewrNoAntVerfueg, ergebnis.SchuldNiBeg13aAuslNoAntVerfueg,
                 ergebnis.SchuldNiBegAndBeweglKoerperlGgstVerfueg, ergebnis.SchuldNiBegAndGgst1312Verfueg, ergebnis.NiBegSonstigeSchuldVerfueg
                 );

            // The Vzgd sum receives exactly the same argument list as the Sat sum, so only the
            // helper decides which share is summed; any change to one list should be mirrored in
            // the other two.
            ergebnis.SchuldNiBegSchuldenVzgdVerfueg = BerechneNiBegSchuldenSummeVzgd(
                ergebnis.SchuldNiBeg13a13dInlGrundVerfueg, ergebnis.SchuldNiBeg13a13dEuewrGrundVerfueg, ergebnis.SchuldNiBeg13a13dAuslGrundVerfueg,
                 ergebnis.SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg, ergebnis.SchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg, ergebnis.SchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg,
                 ergebnis.SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg, ergebnis.SchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg, ergebnis.SchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg,
                 ergebnis.SchuldNiBeg13aAuslNiNoAntVerfueg,
                 ergebnis.SchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg, ergebnis.SchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg, ergebnis.SchuldNiBeg13aInlNoAntBeteilKl25Verfueg,
                 ergebnis.SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg, ergebnis.SchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg, ergebnis.SchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg,
                 ergebnis.SchuldNiBeg13aInlNoAntVerfueg, ergebnis.SchuldNiBeg13aEuewrNoAntVerfueg, ergebnis.SchuldNiBeg13aAuslNoAntVerfueg,
                 ergebnis.SchuldNiBegAndBeweglKoerperlGgstVerfueg, ergebnis.SchuldNiBegAndGgst1312Verfueg, ergebnis.NiBegSonstigeSchuldVerfueg
                 );

            // The Vm sum uses the same argument list again, and the three group sums can be
            // computed in any order among themselves.
            ergebnis.SchuldNiBegSchuldenVmVerfueg = BerechneNiBegSchuldenSummeVm(
                 ergebnis.SchuldNiBeg13a13dInlGrundVerfueg, ergebnis.SchuldNiBeg13a13dEuewrGrundVerfueg, ergebnis.SchuldNiBeg13a13dAuslGrundVerfueg,
                 ergebnis.SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg, ergebnis.SchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg, ergebnis.SchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg,
                 ergebnis.SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg, ergebnis.SchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg, ergebnis.SchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg,
                 ergebnis.SchuldNiBeg13aAuslNiNoAntVerfueg,
                 ergebnis.SchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg, ergebnis.SchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg, ergebnis.SchuldNiBeg13aInlNoAntBeteilKl25Verfueg,
                 ergebnis.SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Verfueg, ergebnis.SchuldNiBeg13aEuewrNoAntNettoVerwaltVermVerfueg, ergebnis.SchuldNiBeg13aEuewrNoAntBeteilKl25Verfueg,
                 ergebnis.SchuldNiBeg13aInlNoAntVerfueg, ergebnis.SchuldNiBeg13aEuewrNoAntVerfueg, ergebnis.SchuldNiBeg13aAuslNoAntVerfueg,
                 ergebnis.SchuldNiBegAndBeweglKoerperlGgstVerfueg, ergebnis.SchuldNiBegAndGgst1312Verfueg, ergebnis.NiBegSonstigeSchuldVerfueg
                 );
            
            // Combines the three group sums, passed in the order Sat, Vzgd, Vm, which differs from
            // the Vzgd, Sat, Vm order used elsewhere in this class. It needs all three sums to be
            // set first.
            ergebnis.SchuldNiBegSchuldenVzgdSatVmVerfueg = BerechneNiBegSchuldenVzgdSatVm (
                 ergebnis.SchuldNiBegSchuldenSatVerfueg, ergebnis.SchuldNiBegSchuldenVzgdVerfueg, ergebnis.SchuldNiBegSchuldenVmVerfueg
                );

            // The returned object carries both the category entries and the sums. The entries have
            // already been recorded one by one by their own methods, and this method does not
            // record them again.
            return ergebnis;
        }

        /// <summary>
        /// Berechne SchuldInlGrundSw abzügl Beg13a Inl Grund abzügl Beg13d Inl Grund für Grundbesitz mit Verfügung
        /// </summary>
        public ErbStSchuldNiBeg13a13dInlGrundVerfueg BerechneSchuldNiBeg13a13dInlGrundVerfueg(PersGgst persGgst)
        {
            // Every category method checks persGgst itself. When called from
            // BerechneUnbeschrAbziehbSchuldenAusVerfuegungen, a missing ErbStInput.PersGgst is
            // therefore stopped at the first category call, before any entry is recorded.
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var ergebnis = new ErbStSchuldNiBeg13a13dInlGrundVerfueg();

            // Per share, the domestic real-estate debt minus its 13a part and its 13d part, e.g.
            // Sat 100000 − 30000 − 20000 = 50000. The difference is not clamped, so parts larger
            // than the debt give a negative share that carries into the total.
            ergebnis.PSatSchuldNiBeg13a13dInlGrundSw = persGgst.SchuldInlGrundSw.Sat - persGgst.SchuldBeg13aInlGrundSw.Sat - persGgst.SchuldBeg13dInlGrundSw.Sat;
            // Each share is reduced only by the 13a and 13d parts of the same share, never by the
            // parts of another group.
            ergebnis.PVzgdSchuldNiBeg13a13dInlGrundSw = persGgst.SchuldInlGrundSw.Vzgd - persGgst.SchuldBeg13aInlGrundSw.Vzgd - persGgst.SchuldBeg13dInlGrundSw.Vzgd;
            ergebnis.PVmSchuldNiBeg13a13dInlGrundSw = persGgst.SchuldInlGrundSw.Vm - persGgst.SchuldBeg13aInlGrundSw.Vm - persGgst.SchuldBeg13dInlGrundSw.Vm;
            // The total adds the already reduced shares, e.g. 50000 + 20000 + 5000 = 75000, so the
            // subtractions are reflected in it exactly once.
            ergebnis.PVzgdSatVmSchuldNiBeg13a13dInlGrundSw =
                ergebnis.PSatSchuldNiBeg13a13dInlGrundSw +
                ergebnis.PVzgdSchuldNiBeg13a13dInlGrundSw +
                ergebnis.PVmSchuldNiBeg13a13dInlGrundSw;

            // Recording happens per category here, which is why the summing method does not record
            // these entries itself.
            BerechneteWerteErbSt.AddErbStSchuldNiBeg13a13dInlGrundToHash (ergebnis);
            return ergebnis;
        }

        /// <summary>
        /// Berechne SchuldEuewrGrundSw abzügl Beg13a Euewr Grund abzügl Beg13d Euewr Grund für Grundbesitz mit Verfügung
        /// </summary>
        public ErbStSchuldNiBeg13a13dEuewrGrundVerfueg BerechneSchuldNiBeg13a13dEuewrGrundVerfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var ergebnis = new ErbStSchuldNiBeg13a13dEuewrGrundVerfueg();

            // Same subtraction as for domestic real estate, applied to the Euewr fields, e.g. Vzgd
            // 80000 − 10000 − 0 = 70000; a negative share is kept as it is.
            ergebnis.PSatSchuldNiBeg13a13dEuewrGrundSw = persGgst.SchuldEuewrGrundSw.Sat - persGgst.SchuldBeg13aEuewrGrundSw.Sat - persGgst.SchuldBeg13dEuewrGrundSw.Sat;
            ergebnis.PVzgdSchuldNiBeg13a13dEuewrGrundSw = persGgst.SchuldEuewrGrundSw.Vzgd - persGgst.SchuldBeg13aEuewrGrundSw.Vzgd - persGgst.SchuldBeg13dEuewrGrundSw.Vzgd;
            ergebnis.PVmSchuldNiBeg13a13dEuewrGrundSw = persGgst.SchuldEuewrGrundSw.Vm - persGgst.SchuldBeg13aEuewrGrundSw.Vm - persGgst.SchuldBeg13dEuewrGrundSw.Vm;
            // The sum of the three reduced Euewr shares.
            ergebnis.PVzgdSatVmSchuldNiBeg13a13dEuewrGrundSw =
                ergebnis.PSatSchuldNiBeg13a13dEuewrGrundSw +
                ergebnis.PVzgdSchuldNiBeg13a13dEuewrGrundSw +
                ergebnis.PVmSchuldNiBeg13a13dEuewrGrundSw;

            // Recorded once the total is set, as in the other category methods.
            BerechneteWerteErbSt.AddErbStSchuldNiBeg13a13dEuewrGrundToHash(ergebnis);
            return ergebnis;
        }

        /// <summary>
        /// Berechne SchuldAuslGrundSw für Grundbesitz mit Verfügung
        /// </summary>
        public ErbStSchuldNiBeg13a13dAuslGrundVerfueg BerechneSchuldNiBeg13a13dAuslGrundVerfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var ergebnis = new ErbStSchuldNiBeg13a13dAuslGrundVerfueg();

            // Foreign real-estate debt is taken per share exactly as given: no 13a or 13d part is
            // subtracted, unlike the domestic and Euewr real-estate methods.
            ergebnis.PSatSchuldNiBeg13a13dAuslGrundSw = persGgst.SchuldAuslGrundSw.Sat;
            ergebnis.PVzgdSchuldNiBeg13a13dAuslGrundSw = persGgst.SchuldAuslGrundSw.Vzgd;
            ergebnis.PVmSchuldNiBeg13a13dAuslGrundSw = persGgst.SchuldAuslGrundSw.Vm;
            // The total therefore equals the raw input shares added, e.g. 12000 + 0 + 3000 =
            // 15000.
            ergebnis.PVzgdSatVmSchuldNiBeg13a13dAuslGrundSw =
                ergebnis.PSatSchuldNiBeg13a13dAuslGrundSw +
                ergebnis.PVzgdSchuldNiBeg13a13dAuslGrundSw +
                ergebnis.PVmSchuldNiBeg13a13dAuslGrundSw;

            // Records the foreign real-estate entry.
            BerechneteWerteErbSt.AddErbStSchuldNiBeg13a13dAuslGrundToHash(ergebnis);
            return ergebnis;
        }

        /// <summary>
        /// Berechne SchuldInlNiNoAntAb90Sw mit Verfügung
        /// </summary>
        public ErbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg BerechneSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var ergebnis = new ErbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Verfueg();

            // Copies SchuldInlNiNoAntAb90Sw share by share; the result fields carry a longer name
            // but hold the same values.
            ergebnis.PSatSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw = persGgst.SchuldInlNiNoAntAb90Sw.Sat;
            ergebnis.PVzgdSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw = persGgst.SchuldInlNiNoAntAb90Sw.Vzgd;
            ergebnis.PVmSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw = persGgst.SchuldInlNiNoAntAb90Sw.Vm;
            // The total is the plain sum of the copied shares, e.g. 7000 + 2000 + 1000 = 10000.
            ergebnis.PVzgdSatVmSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw =
                ergebnis.PSatSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw +
                ergebnis.PVzgdSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw +
                ergebnis.PVmSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw;

            // Records the domestic NiNoAnt VerwaltVermAb90 entry.
            BerechneteWerteErbSt.AddErbStSchuldNiBeg13aInlNiNoAntVerwaltVermAb90ToHash(ergebnis);
            return ergebnis;
        }
       
        /// <summary>
        /// Berechne SchuldInlNiNoAntNettoVermSw mit Verfügung
        /// </summary>
        public ErbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg BerechneSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var ergebnis = new ErbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermVerfueg();

            // The input field SchuldNiBeg13aInlNiNoAntNettoVermSw already carries NiBeg13a in its
            // name, and this method subtracts nothing from it.
            ergebnis.PSatSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw = persGgst.SchuldNiBeg13aInlNiNoAntNettoVermSw.Sat;
            ergebnis.PVzgdSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw = persGgst.SchuldNiBeg13aInlNiNoAntNettoVermSw.Vzgd;
            ergebnis.PVmSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw = persGgst.SchuldNiBeg13aInlNiNoAntNettoVermSw.Vm;
            // Adds the three copied net shares.
            ergebnis.PVzgdSatVmSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw =
                ergebnis.PSatSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw +
                ergebnis.PVzgdSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw +
                ergebnis.PVmSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw;

            // Records the domestic NiNoAnt net entry.
            BerechneteWerteErbSt.AddErbStSchuldNiBeg13aInlNiNoAntNettoVerwaltVermToHash(ergebnis);
            return ergebnis;
        }
        /// <summary>
        /// Berechne SchuldNiBeg13aInlNiNoAntSw mit Verfügung
        /// </summary>
        public ErbStSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg BerechneSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var ergebnis = new ErbStSchuldNiBeg13aInlNiNoAntBeteilKl25Verfueg();

            // The BeteilKl25 entry is filled from SchuldNiBeg13aInlNiNoAntSw, an input without
            // BeteilKl25 in its name; which input feeds which entry is set only by these three
            // assignments.
            ergebnis.PSatSchuldNiBeg13aInlNiNoAntBeteilKl25Sw = persGgst.SchuldNiBeg13aInlNiNoAntSw.Sat;
            ergebnis.PVzgdSchuldNiBeg13aInlNiNoAntBeteilKl25Sw = persGgst.SchuldNiBeg13aInlNiNoAntSw.Vzgd;
            ergebnis.PVmSchuldNiBeg13aInlNiNoAntBeteilKl25Sw = persGgst.SchuldNiBeg13aInlNiNoAntSw.Vm;
            // Adds the three copied shares.
            ergebnis.PVzgdSatVmSchuldNiBeg13aInlNiNoAntBeteilKl25Sw =
                ergebnis.PSatSchuldNiBeg13aInlNiNoAntBeteilKl25Sw +
                ergebnis.PVzgdSchuldNiBeg13aInlNiNoAntBeteilKl25Sw +
                ergebnis.PVmSchuldNiBeg13aInlNiNoAntBeteilKl25Sw;

            // Records the domestic NiNoAnt BeteilKl25 entry.
            BerechneteWerteErbSt.AddErbStSchuldNiBeg13aInlNiNoAntBeteilKl25ToHash(ergebnis);
            return ergebnis;
        }
        /// <summary>
        /// Berechne SchuldEuewrNiNoAntAb90Sw mit Verfügung
        /// </summary>
        public ErbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg BerechneSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var ergebnis = new ErbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Verfueg();

            // The Euewr counterpart of the domestic VerwaltVermAb90 entry, copied from
            // SchuldEuewrNiNoAntAb90Sw without adjustment.
            ergebnis.PSatSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw = persGgst.SchuldEuewrNiNoAntAb90Sw.Sat;
            ergebnis.PVzgdSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw = persGgst.SchuldEuewrNiNoAntAb90Sw.Vzgd;
            ergebnis.PVmSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw = persGgst.SchuldEuewrNiNoAntAb90Sw.Vm;
            // The total over the three copied Euewr shares.
            ergebnis.PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw =
                ergebnis.PSatSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw +
                ergebnis.PVzgdSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw +
                ergebnis.PVmSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw;

            // Records the Euewr NiNoAnt VerwaltVermAb90 entry.
            BerechneteWerteErbSt.AddErbStSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90ToHash(ergebnis);
            return ergebnis;
        }

        /// <summary>
        /// Berechne SchuldEuewrNiNoAntNettoVermSw mit Verfügung
        /// </summary>
        public ErbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg BerechneSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var ergebnis = new ErbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermVerfueg();

            // Copies the Euewr net input as is; as in the domestic variant, nothing is subtracted
            // here.
            ergebnis.PSatSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw = persGgst.SchuldNiBeg13aEuewrNiNoAntNettoVermSw.Sat;
            ergebnis.PVzgdSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw = persGgst.SchuldNiBeg13aEuewrNiNoAntNettoVermSw.Vzgd;
            ergebnis.PVmSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw = persGgst.SchuldNiBeg13aEuewrNiNoAntNettoVermSw.Vm;
            // The sum of the three Euewr net shares.
            ergebnis.PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw =
                ergebnis.PSatSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw +
                ergebnis.PVzgdSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw +
                ergebnis.PVmSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw;

            // Records the Euewr NiNoAnt net entry.
            BerechneteWerteErbSt.AddErbStSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermToHash(ergebnis);
            return ergebnis;
        }

        /// <summary>
        /// Berechne SchuldNiBeg13aEuewrNiNoAntSw mit Verfügung
        /// </summary>
        public ErbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg BerechneSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var ergebnis = new ErbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25Verfueg();

            // The BeteilKl25 entry for Euewr is fed from SchuldNiBeg13aEuewrNiNoAntSw, mirroring
            // the domestic pairing.
            ergebnis.PSatSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw = persGgst.SchuldNiBeg13aEuewrNiNoAntSw.Sat;
            ergebnis.PVzgdSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw = persGgst.SchuldNiBeg13aEuewrNiNoAntSw.Vzgd;
            ergebnis.PVmSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw = persGgst.SchuldNiBeg13aEuewrNiNoAntSw.Vm;
            // Adds the three copied shares.
            ergebnis.PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw =
                ergebnis.PSatSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw +
                ergebnis.PVzgdSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw +
                ergebnis.PVmSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw;

            // Records the Euewr NiNoAnt BeteilKl25 entry.
            BerechneteWerteErbSt.AddErbStSchuldNiBeg13aEuewrNiNoAntBeteilKl25ToHash(ergebnis);
            return ergebnis;
        }

        /// <summary>
        /// Berechne SchuldAuslNiNoAntSw mit Verfügung
        /// </summary>
        public ErbStSchuldNiBeg13aAuslNiNoAntVerfueg BerechneSchuldNiBeg13aAuslNiNoAntVerfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var ergebnis = new ErbStSchuldNiBeg13aAuslNiNoAntVerfueg();

            // Foreign NiNoAnt holdings have a single entry with no split into sub-categories,
            // copied from SchuldAuslNiNoAntSw.
            ergebnis.PSatSchuldNiBeg13aAuslNiNoAntSw = persGgst.SchuldAuslNiNoAntSw.Sat;
            ergebnis.PVzgdSchuldNiBeg13aAuslNiNoAntSw = persGgst.SchuldAuslNiNoAntSw.Vzgd;
            ergebnis.PVmSchuldNiBeg13aAuslNiNoAntSw = persGgst.SchuldAuslNiNoAntSw.Vm;
            // The total of the three foreign shares.
            ergebnis.PVzgdSatVmSchuldNiBeg13aAuslNiNoAntSw =
                ergebnis.PSatSchuldNiBeg13aAuslNiNoAntSw +
                ergebnis.PVzgdSchuldNiBeg13aAuslNiNoAntSw +
                ergebnis.PVmSchuldNiBeg13aAuslNiNoAntSw;

            // Records the foreign NiNoAnt entry.
            BerechneteWerteErbSt.AddErbStSchuldNiBeg13aAuslNiNoAntToHash(ergebnis);
            return ergebnis;
        }
        /// <summary>
        /// Berechne SchuldInlNoAntAb90Sw mit Verfügung
        /// </summary>
        public ErbStSchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg BerechneSchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var ergebnis = new ErbStSchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg();

            // The NoAnt VerwaltVermAb90 entry, copied from SchuldInlNoAntAb90Sw; it is kept apart
            // from the NiNoAnt entry so that the sums receive both separately.
            ergebnis.PSatSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw = persGgst.SchuldInlNoAntAb90Sw.Sat;
            ergebnis.PVzgdSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw = persGgst.SchuldInlNoAntAb90Sw.Vzgd;
            ergebnis.PVmSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw = persGgst.SchuldInlNoAntAb90Sw.Vm;
            // Adds the three copied NoAnt shares.
            ergebnis.PVzgdSatVmSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw =
                ergebnis.PSatSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw +
                ergebnis.PVzgdSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw +
                ergebnis.PVmSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw;

            // Records the domestic NoAnt VerwaltVermAb90 entry.
            BerechneteWerteErbSt.AddErbStSchuldNiBeg13aInlNoAntVerwaltVermAb90ToHash(ergebnis);
            return ergebnis;
        }

        /// <summary>
        /// Berechne SchuldInlNoAntNettoVermSw mit Verfügung
        /// </summary>
        public ErbStSchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg BerechneSchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var ergebnis = new ErbStSchuldNiBeg13aInlNoAntNettoVerwaltVermVerfueg();

            // Copies the domestic NoAnt net input per share without adjustment.
            ergebnis.PSatSchuldNiBeg13aInlNoAntNettoVerwaltVermSw = persGgst.SchuldNiBeg13aInlNoAntNettoVermSw.Sat;
            ergebnis.PVzgdSchuldNiBeg13aInlNoAntNettoVerwaltVermSw = persGgst.SchuldNiBeg13aInlNoAntNettoVermSw.Vzgd;
            ergebnis.PVmSchuldNiBeg13aInlNoAntNettoVerwaltVermSw = persGgst.SchuldNiBeg13aInlNoAntNettoVermSw.Vm;
            // The sum of the three copied net shares.
            ergebnis.PVzgdSatVmSchuldNiBeg13aInlNoAntNettoVerwaltVermSw =
                ergebnis.PSatSchuldNiBeg13aInlNoAntNettoVerwaltVermSw +
                ergebnis.PVzgdSchuldNiBeg13aInlNoAntNettoVerwaltVermSw +
                ergebnis.PVmSchuldNiBeg13aInlNoAntNettoVerwaltVermSw;

            // Records the domestic NoAnt net entry.
            BerechneteWerteErbSt.AddErbStSchuldNiBeg13aInlNoAntNettoVerwaltVermToHash(ergebnis);
            return ergebnis;
        }

        /// <summary>
        /// Berechne SchuldNiBeg13aInlNoAntSw mit Verfügung
        /// </summary>
        public ErbStSchuldNiBeg13aInlNoAntBeteilKl25Verfueg BerechneSchuldNiBeg13aInlNoAntBeteilKl25Verfueg(PersGgst persGgst)
        {
            Guard.ArgumentNotNull(persGgst, nameof(persGgst));

            var ergebnis = new ErbStSchuldNiBeg13aInlNoAntBeteilKl25Verfueg();

            // Fills the domestic NoAnt BeteilKl25 entry from SchuldNiBeg13aInlNoAntSw, following
            // the same pairing as the NiNoAnt variant.
            ergebnis.PSatSchuldNiBeg13aInlNoAntBeteilKl25Sw = persGgst.SchuldNiBeg13aInlNoAntSw.Sat;
            ergebnis.PVzgdSchuldNiBeg13aInlNoAntBeteilKl25Sw = persGgst.SchuldNiBeg13aInlNoAntSw.Vzgd;
            ergebnis.PVmSchuldNiBeg13aInlNoAntBeteilKl25Sw = persGgst.SchuldNiBeg13aInlNoAntSw.Vm;
            // The total of the copied shares, e.g. 4000 + 0 + 1000 = 5000.
            ergebnis.PVzgdSatVmSchuldNiBeg13aInlNoAntBeteilKl25Sw =
                ergebnis.PSatSchuldNiBeg13aInlNoAntBeteilKl25Sw +
                ergebnis.PVzgdSchuldNiBeg13aInlNoAntBeteilKl25Sw +
                ergebnis.PVmSchuldNiBeg13aInlNoAntBeteilKl25Sw;

            // Records the last domestic NoAnt entry before it is returned.
            BerechneteWerteErbSt.AddErbStSchuldNiBeg13aInlNoAntBeteilKl25ToHash(ergebnis);
            return ergebnis;
        }
        #endregion
    }
#endregion
}
