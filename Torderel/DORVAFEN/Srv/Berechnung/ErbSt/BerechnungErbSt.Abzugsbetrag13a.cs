/*
 * Derives the amounts used for business-asset relief within a larger inheritance and gift tax
 * computation, and hands most of them to BerechneteWerteErbSt for later steps. Six near-identical
 * methods each copy the Sat, Vzgd and Vm amounts of one input group into a new result object and
 * store their total. The variants for groups under 20 percent take only PersGgst, while those for
 * 20 to under 90 percent take ErbStInput so they can also pass on the 100% option flag.
 * BerechneAbzugsbetrag13a then derives the tapered deduction and the debt quotient from a relief
 * abatement computed beforehand. The summing methods only combine values produced earlier, so they
 * must run after the steps that create their arguments.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Torderel.DORVAFEN.Srv.Business;
    using Torderel.Framework.Diagnostics;

    /// <summary>
    ///     Berechnung des Abzugsbetrags nach §13a und §19a
    /// </summary>
    public sealed partial class BerechnungErbSt : IBerechnungErbSt
    {
        /// <summary>
        ///     Berechnung des Verfügungsvermögens bei Gesellschaftern und
        /// Anteilseinern von Wohnungsunternehmen,
        /// Nutzungsberechtigung hinsichtlich in das Inland
        /// nicht belegenes Verwaltungsvermögen aller Antragsteller ≥ 20 % bis < 90 %
        /// </summary>
        /// <param name="erbStInput"> Eingabedaten der ErbSt-Berechnung </param>
        public ErbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg BerechneBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg(ErbStInput erbStInput)
        {
            // Only erbStInput itself is checked here. erbStInput.PersGgst and its
            // Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw group are read below without their own
            // check, so the caller must have filled both before this call.
            Guard.ArgumentNotNull(erbStInput, "erbStInput");

            // A new result object is built on every call, so separate calls share no state through
            // it. Only the recording step affects anything that outlives the call.
            var erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg = new ErbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg();
            // The three parts are copied unchanged from the input group. The result therefore
            // carries each part next to the total, and later steps can read either.
            erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PSatBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw =
                erbStInput.PersGgst.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.Sat;
            erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw =
                erbStInput.PersGgst.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.Vzgd;
            erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw =
                erbStInput.PersGgst.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.Vm;

            // The total is a plain sum of the three copied parts, with no rounding and no
            // clamping, so a negative part lowers it. Example: Sat 10000, Vzgd 2500 and Vm 500
            // give 13000.
            erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw =
                erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PSatBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw +
                erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw +
                erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw;

            // The result is recorded together with the 100% option flag taken from erbStInput.
            // Reading that flag is the reason this variant takes the whole input rather than
            // PersGgst alone, as the under-20-percent variants do.
            this.BerechneteWerteErbSt.AddBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90VerfuegToHash(
                erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg, Convert.ToBoolean(erbStInput.IsOptionsantrag13a100Prozent));

            return erbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg;
        }

        /// <summary>
        ///     Berechnung des Verfügungsvermögens bei Gesellschaftern und
        /// Anteilseinern von Wohnungsunternehmen,
        /// Nutzungsberechtigung hinsichtlich in der EU/dem EWR belegenes Verwaltungsvermögen aller Antragsteller ≤ 20 %
        /// </summary>
        /// <param name="persGgst"> Eingabedaten der ErbSt-Berechnung für persönliche Stpl. </param>
        public ErbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg BerechneBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg(PersGgst persGgst)
        {
            // This variant takes PersGgst directly. Its Beg13aEuewrNiNoAntVerwaltVermBis20Sw group
            // is read without a separate check, so it must be set before the call.
            Guard.ArgumentNotNull(persGgst, "persGgst");

            var erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg = new ErbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg();
            // Each part is copied as is, so the result object mirrors the input group field by
            // field before the total is added.
            erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg.PSatBeg13aEuewrNiNoAntVerwaltVermBis20Sw =
                persGgst.Beg13aEuewrNiNoAntVerwaltVermBis20Sw.Sat;
            erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg.PVzgdBeg13aEuewrNiNoAntVerwaltVermBis20Sw = persGgst.Beg13aEuewrNiNoAntVerwaltVermBis20Sw.Vzgd;
            erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg.PVmBeg13aEuewrNiNoAntVerwaltVermBis20Sw = persGgst.Beg13aEuewrNiNoAntVerwaltVermBis20Sw.Vm;

            // The total is the unrounded sum of the three parts. Example: 4000 + 0 + 1000 gives
            // 5000, and a group whose parts are all zero gives zero.
            erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermBis20Sw =
                erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg.PSatBeg13aEuewrNiNoAntVerwaltVermBis20Sw +
                erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg.PVzgdBeg13aEuewrNiNoAntVerwaltVermBis20Sw +
                erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg.PVmBeg13aEuewrNiNoAntVerwaltVermBis20Sw;

            // The result is recorded without an option flag. The under-20-percent groups are
            // passed on the same way whichever option was chosen.
            this.BerechneteWerteErbSt.AddBeg13aEuewrNiNoAntVerwaltVermBis20VerfuegToHash(erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg);

            return erbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg;
        }

        /// <summary>
        ///     Berechnung des Verfügungsvermögens bei Gesellschaftern und
        /// Anteilseinern von Wohnungsunternehmen,
        /// Nutzungsberechtigung hinsichtlich in der EU/dem EWR belegenes Verwaltungsvermögen aller Antragsteller ≥ 20 % bis < 90 %
        /// </summary>
        /// <param name="erbStInput"> Eingabedaten der ErbSt-Berechnung</param>
        public ErbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg BerechneBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg(ErbStInput erbStInput)
        {
            // Only the outer input is checked. PersGgst and its
            // Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw group must already exist, because
            // they are dereferenced below.
            Guard.ArgumentNotNull(erbStInput, "erbStInput");

            var erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg = new ErbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg();
            // The parts come from the EU/EEA group for 20 to under 90 percent, not from the
            // domestic group that the first method reads. Swapping the source group would silently
            // mix the two totals.
            erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PSatBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw =
                erbStInput.PersGgst.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.Sat;
            erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw =
                erbStInput.PersGgst.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.Vzgd;
            erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVmBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw =
                erbStInput.PersGgst.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.Vm;

            // The total is Sat plus Vzgd plus Vm, unrounded. Example: 7000 + 3000 + 0 gives 10000.
            erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw =
                erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PSatBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw +
                erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw +
                erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVmBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw;

            // As with the other 20-to-under-90-percent groups, the option flag is passed along
            // with the result, so the same group can be recorded differently depending on the 100%
            // option.
            this.BerechneteWerteErbSt.AddBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90VerfuegToHash(
                erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg, Convert.ToBoolean(erbStInput.IsOptionsantrag13a100Prozent));

            return erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg;
        }

        /// <summary>
        ///     Berechnung des Verfügungsvermögens bei Gesellschaftern und
        /// Anteilseinern von Wohnungsunternehmen,
        /// Nutzungsberechtigung hinsichtlich in das Inland
        /// nicht belegenes Verwaltungsvermögen aller Antragsteller ≤ 20 %
        /// </summary>
        /// <param name="persGgst"> Eingabedaten der ErbSt-Berechnung für persönliche Stpl. </param>
        public ErbStBeg13aInlNoAntVerwaltVermBis20Verfueg BerechneBeg13aInlNoAntVerwaltVermBis20Verfueg(PersGgst persGgst)
        {
            // The caller must supply PersGgst with its Beg13aInlNoAntVerwaltVermBis20Sw group set.
            // Only the outer object is checked.
            Guard.ArgumentNotNull(persGgst, "persGgst");

            var erbStBeg13aInlNoAntVerwaltVermBis20Verfueg = new ErbStBeg13aInlNoAntVerwaltVermBis20Verfueg();
            // The three parts are copied without conversion, so any rounding must already have
            // happened in the input.
            erbStBeg13aInlNoAntVerwaltVermBis20Verfueg.PSatBeg13aInlNoAntVerwaltVermBis20Sw = persGgst.Beg13aInlNoAntVerwaltVermBis20Sw.Sat;
            erbStBeg13aInlNoAntVerwaltVermBis20Verfueg.PVzgdBeg13aInlNoAntVerwaltVermBis20Sw = persGgst.Beg13aInlNoAntVerwaltVermBis20Sw.Vzgd;
            erbStBeg13aInlNoAntVerwaltVermBis20Verfueg.PVmBeg13aInlNoAntVerwaltVermBis20Sw = persGgst.Beg13aInlNoAntVerwaltVermBis20Sw.Vm;

            // The total is the plain sum of the three parts. Example: 20000 + 5000 + 2500 gives
            // 27500.
            erbStBeg13aInlNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlNoAntVerwaltVermBis20Sw =
                erbStBeg13aInlNoAntVerwaltVermBis20Verfueg.PSatBeg13aInlNoAntVerwaltVermBis20Sw +
                erbStBeg13aInlNoAntVerwaltVermBis20Verfueg.PVzgdBeg13aInlNoAntVerwaltVermBis20Sw +
                erbStBeg13aInlNoAntVerwaltVermBis20Verfueg.PVmBeg13aInlNoAntVerwaltVermBis20Sw;

            // The result is recorded without the option flag, the same way as the other
            // under-20-percent groups.
            this.BerechneteWerteErbSt.AddBeg13aInlNoAntVerwaltVermBis20VerfuegToHash(erbStBeg13aInlNoAntVerwaltVermBis20Verfueg);

            return erbStBeg13aInlNoAntVerwaltVermBis20Verfueg;
        }

        /// <summary>
        ///     Berechnung des Verfügungsvermögens bei Gesellschaftern und
        /// Anteilseinern von Wohnungsunternehmen,
        /// Nutzungsberechtigung hinsichtlich in das Inland
        /// nicht belegenes Verwaltungsvermögen aller Antragsteller ≥ 20 % bis < 90 %
        /// </summary>
        /// <param name="erbStInput"> Eingabedaten der ErbSt-Berechnung</param>
        public ErbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg BerechneBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg(ErbStInput erbStInput)
        {
            // erbStInput is checked, but its PersGgst and the
            // Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw group are not. Both must be set before
            // the call.
            Guard.ArgumentNotNull(erbStInput, "erbStInput");

            var erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg = new ErbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg();
            erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg.PSatBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw =
                erbStInput.PersGgst.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.Sat;
            erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw =
                erbStInput.PersGgst.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.Vzgd;
            erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg.PVmBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw =
                erbStInput.PersGgst.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.Vm;

            // The total is unrounded and unclamped. Example: 12000 + 3000 + 1500 gives 16500.
            erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw =
                erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg.PSatBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw +
                erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw +
                erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg.PVmBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw;

            // The 100% option flag travels with the result, as in the other 20-to-under-90-percent
            // variants.
            this.BerechneteWerteErbSt.AddBeg13aInlNoAntVerwaltVermGr20BisKleiner90VerfuegToHash(
                erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg, Convert.ToBoolean(erbStInput.IsOptionsantrag13a100Prozent));

            return erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg;
        }

        /// <summary>
        ///     Berechnung des Verfügungsvermögens bei Gesellschaftern und
        /// Anteilseinern von Wohnungsunternehmen,
        /// Nutzungsberechtigung hinsichtlich in der EU/dem EWR belegenes Verwaltungsvermögen aller Antragsteller ≤ 20 %
        /// </summary>
        /// <param name="persGgst"> Eingabedaten der ErbSt-Berechnung für persönliche Stpl. </param>
        public ErbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg BerechneBeg13aEuewrNoAntVerwaltVermBis20Verfueg(PersGgst persGgst)
        {
            // Only PersGgst is checked. Its Beg13aEuewrNoAntVerwaltVermBis20Sw group must also be
            // present, because it is read directly.
            Guard.ArgumentNotNull(persGgst, "persGgst");

            var erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg = new ErbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg();
            // The parts come from the EU/EEA group under 20 percent, copied unchanged.
            erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg.PSatBeg13aEuewrNoAntVerwaltVermBis20Sw = persGgst.Beg13aEuewrNoAntVerwaltVermBis20Sw.Sat;
            erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg.PVzgdBeg13aEuewrNoAntVerwaltVermBis20Sw = persGgst.Beg13aEuewrNoAntVerwaltVermBis20Sw.Vzgd;
            erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg.PVmBeg13aEuewrNoAntVerwaltVermBis20Sw = persGgst.Beg13aEuewrNoAntVerwaltVermBis20Sw.Vm;

            // The total is Sat plus Vzgd plus Vm. Example: 0 + 8000 + 2000 gives 10000.
            erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrNoAntVerwaltVermBis20Sw =
                erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg.PSatBeg13aEuewrNoAntVerwaltVermBis20Sw +
                erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg.PVzgdBeg13aEuewrNoAntVerwaltVermBis20Sw +
                erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg.PVmBeg13aEuewrNoAntVerwaltVermBis20Sw;

            // The result is recorded without an option flag, like every under-20-percent group.
            this.BerechneteWerteErbSt.AddBeg13aEuewrNoAntVerwaltVermBis20VerfuegToHash(erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg);

            return erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg;
        }

        /// <summary>
        ///     Berechnung des Verfügungsvermögens bei Gesellschaftern und
        /// Anteilseinern von Wohnungsunternehmen,
        /// Nutzungsberechtigung hinsichtlich in der EU/dem EWR belegenes Verwaltungsvermögen aller Antragsteller ≥ 20 % bis< 90 %
        /// </summary>
        /// <param name="erbStInput"> Eingabedaten der ErbSt-Berechnung</param>
        public ErbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg BerechneBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg(ErbStInput erbStInput)
        {
            // Only erbStInput is checked. PersGgst and its
            // Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw group are read unchecked below.
            Guard.ArgumentNotNull(erbStInput, "erbStInput");

            var erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg = new ErbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg();
            erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg.PSatBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw =
                erbStInput.PersGgst.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.Sat;
            erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw =
                erbStInput.PersGgst.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.Vzgd;
            erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg.PVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw =
                erbStInput.PersGgst.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.Vm;

            // The total is the unrounded sum of the three copied parts. Example: 6000 + 6000 +
            // 3000 gives 15000.
            erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw =
                erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg.PSatBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw +
                erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw +
                erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg.PVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw;

            // The result and the option flag are recorded together, as in the other
            // 20-to-under-90-percent variants.
            this.BerechneteWerteErbSt.AddBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90VerfuegToHash(
                erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg, Convert.ToBoolean(erbStInput.IsOptionsantrag13a100Prozent));

            return erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg;
        }

        /// <summary>
        ///     Berechnung des Abzugsbetrags nach §13a
        /// </summary>
        /// <param name="erbStVerschonungsabschlag13a"> Betrag des Verschonungsabschlags </param>
        /// <param name="erbStInput"> Eingabeparameter der ErbSt-Berechnung</param>
        public ErbStAbzugsbetrag13a BerechneAbzugsbetrag13a(ErbStVerschonungsabschlag13a erbStVerschonungsabschlag13a, ErbStInput erbStInput, bool IsDKlausel)
        {
            // The relief abatement must be computed before this call. Its PBeg13aVermoegenBMGSw,
            // PVerschonungsabschlag13aSw and NennerFuerSchuldenquotient13a drive every branch
            // below. IsDKlausel is a plain bool and needs no check.
            Guard.ArgumentNotNull(erbStVerschonungsabschlag13a, "erbStVerschonungsabschlag13a");
            Guard.ArgumentNotNull(erbStInput, "erbStInput");

            // Each path fills only some fields of this new object. For example,
            // PAbzugsbetrag13aLtGesetzSw is assigned only on the tapering path and on the path
            // that zeroes everything.
            var erbStAbzugsbetrag13a = new ErbStAbzugsbetrag13a();

            // There are three outcomes. A positive base leads either to the deduction computation
            // or, under the 100% option without IsDKlausel, to all zeros. A base of zero or below
            // yields no deduction and a debt quotient of 1.
            if (erbStVerschonungsabschlag13a.PBeg13aVermoegenBMGSw > 0)
            {
                // The deduction is computed when the 100% option is not chosen, or when IsDKlausel
                // is set even though it is. Only the 100% option without IsDKlausel goes to the
                // zeroing branch.
                if (!erbStInput.IsOptionsantrag13a100Prozent || IsDKlausel)
                {
                    // If the deduction was already claimed, it is not granted again. The base is
                    // still reduced by the abatement, but the deduction applied is zero, so the
                    // whole remainder stays favoured.
                    if (erbStInput.IsPAbzugsbetrag13aInAnspruchGenommen)
                    {
                        // The base for the deduction is the favoured assets minus the relief
                        // abatement. Example: 500000 minus 425000 gives 75000.
                        erbStAbzugsbetrag13a.PBMGFuerAbzugsbetragSw =
                            erbStVerschonungsabschlag13a.PBeg13aVermoegenBMGSw - erbStVerschonungsabschlag13a.PVerschonungsabschlag13aSw;
                        erbStAbzugsbetrag13a.PDenAbzugsbetrag13aUebersteigenderBetragSw = 0;
                        erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw = 0;

                        if (erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw < 0)
                        {
                            erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw = 0;
                        }

                        // With a zero deduction, the favoured remainder equals the base. The clamp
                        // that follows stops an abatement larger than the favoured assets from
                        // leaving a negative remainder.
                        erbStAbzugsbetrag13a.PBeguenstigtesVermoegenNachAnwendung13aSw =
                            erbStAbzugsbetrag13a.PBMGFuerAbzugsbetragSw - erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw;

                        if (erbStAbzugsbetrag13a.PBeguenstigtesVermoegenNachAnwendung13aSw < 0)
                        {
                            erbStAbzugsbetrag13a.PBeguenstigtesVermoegenNachAnwendung13aSw = 0;
                        }
                    }
                    else
                    {
                        // This is the full deduction before tapering. The same 150000 appears
                        // again as a literal in the tapering step, so both places must change
                        // together.
                        erbStAbzugsbetrag13a.PAbzugsbetrag13aLtGesetzSw = 150000;
                        // The base is derived the same way as on the already-claimed path, so the
                        // two paths differ only in the deduction they apply.
                        erbStAbzugsbetrag13a.PBMGFuerAbzugsbetragSw =
                            erbStVerschonungsabschlag13a.PBeg13aVermoegenBMGSw - erbStVerschonungsabschlag13a.PVerschonungsabschlag13aSw;
                        // This is the excess of the base over the full deduction. A base below
                        // 150000 gives a negative excess, which the next step handles.
                        erbStAbzugsbetrag13a.PDenAbzugsbetrag13aUebersteigenderBetragSw =
                            erbStAbzugsbetrag13a.PBMGFuerAbzugsbetragSw - erbStAbzugsbetrag13a.PAbzugsbetrag13aLtGesetzSw;

                        // When the base stays below the full amount, the deduction is the base
                        // itself, so nothing favoured remains, and the recorded excess is reset to
                        // zero. Example: base 90000 gives a deduction of 90000. A base of exactly
                        // 150000 takes the other branch, with excess 0 and the full deduction.
                        if (erbStAbzugsbetrag13a.PDenAbzugsbetrag13aUebersteigenderBetragSw < 0)
                        {
                            erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw = erbStAbzugsbetrag13a.PBMGFuerAbzugsbetragSw;
                            erbStAbzugsbetrag13a.PDenAbzugsbetrag13aUebersteigenderBetragSw = 0;
                        }
                        else
                        {
                            // Half the excess is rounded to whole units, with halves rounded away
                            // from zero. Example: an excess of 50001 gives 25000.5, which becomes
                            // 25001.
                            erbStAbzugsbetrag13a.PDenAbzugsbetrag13aUebersteigenderBetragHaelfteSw = Math.Round(
                                erbStAbzugsbetrag13a.PDenAbzugsbetrag13aUebersteigenderBetragSw / 2, 0, MidpointRounding.AwayFromZero);
                            // The deduction shrinks by half of the excess. Example: base 200000
                            // gives excess 50000, half 25000, and deduction 125000.
                            erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw =
                                150000 - erbStAbzugsbetrag13a.PDenAbzugsbetrag13aUebersteigenderBetragHaelfteSw;

                            // At an excess of exactly 300000 (base 450000), the deduction reaches
                            // zero. Above that, the subtraction would go negative, so the
                            // deduction is held at zero.
                            if (erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw < 0)
                            {
                                erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw = 0;
                            }
                        }

                        // The favoured remainder is the base minus the applied deduction. For base
                        // 200000 and deduction 125000 it is 75000. On the below-150000 branch it
                        // comes out as exactly zero.
                        erbStAbzugsbetrag13a.PBeguenstigtesVermoegenNachAnwendung13aSw =
                            erbStAbzugsbetrag13a.PBMGFuerAbzugsbetragSw - erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw;

                        if (erbStAbzugsbetrag13a.PBeguenstigtesVermoegenNachAnwendung13aSw < 0)
                        {
                            erbStAbzugsbetrag13a.PBeguenstigtesVermoegenNachAnwendung13aSw = 0;
                        }
                    }

                    // The debt quotient divides the favoured remainder by the denominator supplied
                    // with the abatement and rounds to four decimal places, halves away from zero.
                    // Example: 75000 / 300000 gives 0.25, and 1 / 3 gives 0.3333. A zero
                    // denominator would throw on decimal division, so a denominator of zero or
                    // below yields a quotient of 1 instead.
                    if (erbStVerschonungsabschlag13a.NennerFuerSchuldenquotient13a > 0)
                    {
                        erbStAbzugsbetrag13a.PQuotientFuerDenSchuldenabzugSw = Math.Round(
                            erbStAbzugsbetrag13a.PBeguenstigtesVermoegenNachAnwendung13aSw / erbStVerschonungsabschlag13a.NennerFuerSchuldenquotient13a, 4,
                            MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        erbStAbzugsbetrag13a.PQuotientFuerDenSchuldenabzugSw = 1;
                    }
                }
                else
                {
                    // The 100% option without IsDKlausel grants no deduction. The quotient here is
                    // 0, unlike the quotient of 1 set when the base is not positive, so the two
                    // cases leave different values behind.
                    erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw = 0;
                    erbStAbzugsbetrag13a.PQuotientFuerDenSchuldenabzugSw = 0;
                    erbStAbzugsbetrag13a.PAbzugsbetrag13aLtGesetzSw = 0;
                }
            }
            else
            {
                // When the base is zero or below, the deduction is zero and the quotient is 1. The
                // deduction base and the favoured remainder are left unassigned on this path.
                erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw = 0;
                erbStAbzugsbetrag13a.PQuotientFuerDenSchuldenabzugSw = 1;
                erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw = 0;
            }

            // Every path reaches this call, including the zeroing branches. The abatement and the
            // input are recorded alongside the result.
            this.BerechneteWerteErbSt.AddAbzugsbetrag13aToHash(erbStAbzugsbetrag13a, erbStVerschonungsabschlag13a, erbStInput);

            return erbStAbzugsbetrag13a;
        }

        /// <summary>
        ///     Berechnung der Summe aus Verschonungsabschlag und Abzugsbetrag nach §13a
        /// </summary>
        /// <param name="verschonungsabschlag13a"> Verschonungsabschlag §13a </param>
        /// <param name="abzugsbetrag13a"> Abzugsbetrag §13a </param>
        public decimal BerechneSummeVerschonungsabschlag13aUndAbzugsbetrag13a(ErbStVerschonungsabschlag13a verschonungsabschlag13a, ErbStAbzugsbetrag13a abzugsbetrag13a)
        {
            // Both parts must already be computed. PAbzugsbetragNach13aAnsatzSw is the tapered
            // deduction that BerechneAbzugsbetrag13a sets, so this method must run after it.
            Guard.ArgumentNotNull(verschonungsabschlag13a, "verschonungsabschlag13a");
            Guard.ArgumentNotNull(abzugsbetrag13a, "abzugsbetrag13a");

            // The sum adds the abatement and the deduction actually applied. Example: an abatement
            // of 340000 plus a deduction of 60000 gives 400000. Under the 100% option without
            // IsDKlausel, the deduction is zero, so the sum equals the abatement.
            var summeVerschonungsabschlag13aUndAbzugsbetrag13aSw = verschonungsabschlag13a.PVerschonungsabschlag13aSw + abzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw;

            // The sum is recorded before it is returned. The totals computed further below are
            // only returned, never recorded here.
            this.BerechneteWerteErbSt.AddSummeVerschonungsabschlag13aUndAbzugsbetrag13aToHash(summeVerschonungsabschlag13aUndAbzugsbetrag13aSw);

            return summeVerschonungsabschlag13aUndAbzugsbetrag13aSw;
        }

        /// <summary>
        ///     Berechnung des Summe Beg13a Beguenstigungen
        /// </summary>
        /// <param name="summeVerschonungsabschlag13aUndAbzugsbetrag13aSw">
        ///     Die berechnete Summe aus §13a Verschönungsabschlag und den Abzugsbetrag
        /// </param>
        /// <param name="summeVorwegabschlaegeRwUndVerfueg">
        ///     Die berechnete Summe aus Vorwegabschlag und Zuschlag für
        /// Reinvestitionsvorbehalt und Berechnung des Verfügungsvermögens
        /// </param>
        /// <param name="verschonungsabschlag13c"> Der entsprechende §13c Verschönungsabschlag für Die Vermögensgegenstände</param>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public decimal BerechneSummeBeg13aBeguenstigungen(decimal summeVerschonungsabschlag13aUndAbzugsbetrag13aSw, decimal summeVorwegabschlaegeRwUndVerfueg, decimal verschonungsabschlag13c)
        {
            // The three amounts are added without recording, rounding or clamping, so keeping the
            // result is the caller's job. Example: 400000 + 20000 + 5000 gives 425000.
            return summeVerschonungsabschlag13aUndAbzugsbetrag13aSw + summeVorwegabschlaegeRwUndVerfueg + verschonungsabschlag13c;
        }

        /// <summary>
        ///     Berechnung des "Betr ≥ R 177 III Buchst a zulässige 13a + 6,3% Steuerbefreit" für Erbanfall mit 85%
        ///     Beg. Vermögensfestlegung
        /// </summary>
        /// <param name="beg13aInlLufVerwaltVermBis20">
        ///     Beg13a: land- und forstwirtschaftliches Vermögen im Inland ist nicht
        ///     vorhanden;schädliches Verwaltungsvermögen i.S.d. § 13 b Absatz 2 ErbStG < 20 Prozent
        /// </param>
        /// <param name="beg13aInlLufVerwaltVermGr20BisKleiner90">
        ///     Beg13a:land- und forstwirtschaftliches Vermögen im
        ///     Inland ist nicht vorhanden;schädliches Verwaltungsvermögen i.S.d. § 13 b Absatz 2 ErbStG >= 20 Prozent
        ///     bis < 90 Prozent
        /// </param>
        /// <param name="beg13aEuewrLufVerwaltVermBis20">
        ///     Beg13a: land- und forstwirtschaftliches Vermögen in der EU/dem EWR
        ///     ist nicht vorhanden;schädliches Verwaltungsvermögen i.S.d. § 13 b Absatz 2 ErbStG < 20 Prozent
        /// </param>
        /// <param name="beg13aEuewrLufVerwaltVermGr20BisKleiner90">
        ///     Beg13 : land- und forstwirtschaftliches Vermögen in der EU/dem EWR ist
        ///     nicht vorhanden;schädliches Verwaltungsvermögen i.S.d. § 13 b Absatz 2 ErbStG >= 20 Prozent bis < 90 Prozent
        /// </param>
        /// <param name="beg13aInlGrund">
        ///     Beg13a: land- und forstwirtschaftliches Vermögen im Inland ist nicht vorhanden;Grundstücke /
        ///     Grundstücksteile sind im Inland nicht vorhanden
        /// </param>
        /// <param name="beg13aEuewrGrundSw">
        ///     Beg13a: land- und forstwirtschaftliches Vermögen in der EU/dem EWR ist nicht
        ///     vorhanden;Grundstücke / Grundstücksteile sind in der EU/dem EWR nicht vorhanden
        /// </param>
        /// <param name="beg13aInlBetriebVerwaltVermBis20">
        ///     Beg13a: land- und forstwirtschaftliches Vermögen im Inland ist nicht
        ///     vorhanden;schädliches Verwaltungsvermögen i.S.d. § 13 b Absatz 2 ErbStG < 20 Prozent
        /// </param>
        /// <param name="beg13aInlBetriebVerwaltVermGr20BisKleiner90">
        ///     Beg13a:land- und forstwirtschaftliches Vermögen im
        ///     Inland ist nicht vorhanden;schädliches Verwaltungsvermögen i.S.d. § 13 b Absatz 2 ErbStG >= 20 Prozent
        ///     bis < 90 Prozent
        /// </param>
        /// <param name="beg13aEuewrBetriebVerwaltVermBis20">
        ///     Beg13 :land- und forstwirtschaftliches Vermögen in der EU/dem EWR
        ///     ist nicht vorhanden;schädliches Verwaltungsvermögen i.S.d. § 13 b Absatz 2 ErbStG < 20 Prozent
        /// </param>
        /// <param name="beg13aEuewrBetriebVerwaltVermGr20BisKleiner90">
        ///     Beg13a : land- und forstwirtschaftliches Vermögen in der EU/dem EWR ist
        ///     nicht vorhanden;schädliches Verwaltungsvermögen i.S.d. § 13 b Absatz 2 ErbStG >= 20 Prozent bis < 90 Prozent
        /// </param>
        /// <param name="beg13aInlNiNoAntVerwaltVermBis20">
        ///     Beg13a : Gesellschafter und Anteilseigner von Wohnungsunternehmen;nicht in den
        ///     Anlagen NO nachgewiesenes Verwaltungsvermögen < 20 Prozent
        /// </param>
        /// <param name="beg13aInlNiNoAntVerwaltVermGr20BisKleiner90">
        ///     Beg13a : Gesellschafter und Anteilseigner von Wohnungsunternehmen;nicht in
        ///     den Anlagen NO nachgewiesenes Verwaltungsvermögen >= 20 Prozent bis < 90 Prozent
        /// </param>
        /// <param name="beg13aEuewrNiNoAntVerwaltVermBis20">
        ///     Beg13a : Gesellschafter und Anteilseigner von Wohnungsunternehmen;in
        ///     der EU/dem EWR belegenes nicht in den Anlagen NO nachgewiesenes Verwaltungsvermögen < 20 Prozent
        /// </param>
        /// <param name="beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90">
        ///     Beg13a : Gesellschafter und Anteilseigner von Wohnungsunternehmen;in der
        ///     EU/dem EWR belegenes nicht in den Anlagen NO nachgewiesenes Verwaltungsvermögen >= 20 Prozent bis < 90 Prozent
        /// </param>
        /// <param name="beg13aInlNoAntVerwaltVermBis20">
        ///     Beg13a : Gesellschafter und Anteilseigner von Wohnungsunternehmen; im Inland
        ///     belegenes Verwaltungsvermögen aller Antragsteller < 20 Prozent
        /// </param>
        /// <param name="beg13aInlNoAntVerwaltVermGr20BisKleiner90">
        ///     Beg13a:Gesellschafter und Anteilseigner von Wohnungsunternehmen;im
        ///     Inland
        ///     belegenes Verwaltungsvermögen aller Antragsteller >= 20 Prozent bis < 90 Prozent
        /// </param>
        /// <param name="beg13aEuewrNoAntVerwaltVermBis20">
        ///     Beg13a:Gesellschafter und Anteilseigner von Wohnungsunternehmen;in der
        ///     EU/dem EWR belegenes Verwaltungsvermögen aller Antragsteller < 20 Prozent
        /// </param>
        /// <param name="beg13aEuewrNoAntVerwaltVermGr20BisKleiner90">
        ///     Beg13a:Gesellschafter und Anteilseigner von Wohnungsunternehmen;in der
        ///     EU/dem EWR belegenes Verwaltungsvermögen aller Antragsteller >= 20 Prozent bis < 90 Prozent
        /// </param>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public decimal BerechneBeg13aVermBisKleiner90FuerErbanfall85ProzBeguenstigt(ErbStBeg13aInlLufVerwaltVermBis20 beg13aInlLufVerwaltVermBis20,
            ErbStBeg13aInlLufVerwaltVermGr20BisKleiner90 beg13aInlLufVerwaltVermGr20BisKleiner90,
            ErbStBeg13aEuewrLufVerwaltVermBis20 beg13aEuewrLufVerwaltVermBis20,
            ErbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90 beg13aEuewrLufVerwaltVermGr20BisKleiner90,
            ErbStBeg13aInlGrund beg13aInlGrund,
            ErbStBeg13aEuewrGrund beg13aEuewrGrundSw,
            ErbStBeg13aInlBetriebVerwaltVermBis20 beg13aInlBetriebVerwaltVermBis20,
            ErbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90 beg13aInlBetriebVerwaltVermGr20BisKleiner90,
            ErbStBeg13aEuewrBetriebVerwaltVermBis20 beg13aEuewrBetriebVerwaltVermBis20,
            ErbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90 beg13aEuewrBetriebVerwaltVermGr20BisKleiner90,
            ErbStBeg13aInlNiNoAntVerwaltVermBis20 beg13aInlNiNoAntVerwaltVermBis20,
            ErbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90 beg13aInlNiNoAntVerwaltVermGr20BisKleiner90,
            ErbStBeg13aEuewrNiNoAntVerwaltVermBis20 beg13aEuewrNiNoAntVerwaltVermBis20,
            ErbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90 beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90,
            ErbStBeg13aInlNoAntVerwaltVermBis20 beg13aInlNoAntVerwaltVermBis20,
            ErbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90 beg13aInlNoAntVerwaltVermGr20BisKleiner90,
            ErbStBeg13aEuewrNoAntVerwaltVermBis20 beg13aEuewrNoAntVerwaltVermBis20,
            ErbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90 beg13aEuewrNoAntVerwaltVermGr20BisKleiner90)
        {
            // Each of the eighteen groups is checked before any amount is read. A group without
            // assets must therefore be passed as an object holding zero, not as null.
            Guard.ArgumentNotNull(beg13aInlLufVerwaltVermBis20, "beg13aInlLufVerwaltVermBis20");
            Guard.ArgumentNotNull(beg13aInlLufVerwaltVermGr20BisKleiner90, "beg13aInlLufVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(beg13aEuewrLufVerwaltVermBis20, "beg13aEuewrLufVerwaltVermBis20");
            Guard.ArgumentNotNull(beg13aEuewrLufVerwaltVermGr20BisKleiner90, "beg13aEuewrLufVerwaltVermGr20Biskleiner90");
            Guard.ArgumentNotNull(beg13aInlGrund, "beg13aInlGrund");
            Guard.ArgumentNotNull(beg13aEuewrGrundSw, "beg13aEuewrGrundSw");
            Guard.ArgumentNotNull(beg13aInlBetriebVerwaltVermBis20, "beg13aInlBetriebVerwaltVermBis20");
            Guard.ArgumentNotNull(beg13aInlBetriebVerwaltVermGr20BisKleiner90, "beg13aInlBetriebVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(beg13aEuewrBetriebVerwaltVermBis20, "beg13aEuewrBetriebVerwaltVermBis20");
            Guard.ArgumentNotNull(beg13aEuewrBetriebVerwaltVermGr20BisKleiner90, "beg13aEuewrBetriebVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(beg13aInlNiNoAntVerwaltVermBis20, "beg13aInlNiNoAntVerwaltVermBis20");
            Guard.ArgumentNotNull(beg13aInlNiNoAntVerwaltVermGr20BisKleiner90, "beg13aInlNiNoAntVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(beg13aEuewrNiNoAntVerwaltVermBis20, "beg13aEuewrNiNoAntVerwaltVermBis20");
            Guard.ArgumentNotNull(beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90, "beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(beg13aInlNoAntVerwaltVermBis20, "beg13aInlNoAntVerwaltVermBis20");
            Guard.ArgumentNotNull(beg13aInlNoAntVerwaltVermGr20BisKleiner90, "beg13aInlNoAntVerwaltVermGr20BisKleiner90");
            Guard.ArgumentNotNull(beg13aEuewrNoAntVerwaltVermBis20, "beg13aEuewrNoAntVerwaltVermBis20");
            Guard.ArgumentNotNull(beg13aEuewrNoAntVerwaltVermGr20BisKleiner90, "beg13aEuewrNoAntVerwaltVermGr20BisKleiner90");

            // The total covers the under-20-percent groups and the 20-to-under-90-percent groups,
            // both domestic and EU/EEA, which the 100% variant below leaves out. Each group
            // contributes only the single Sw amount named after it. The Sat, Vzgd and Vm totals
            // computed in this class are separate types and are not read here.
            return beg13aInlLufVerwaltVermBis20.Beg13aInlLufVerwaltVermBis20Sw + beg13aInlLufVerwaltVermGr20BisKleiner90.Beg13aInlLufVerwaltVermGr20BisKleiner90Sw +
                   beg13aEuewrLufVerwaltVermBis20.Beg13aEuewrLufVerwaltVermBis20Sw + beg13aEuewrLufVerwaltVermGr20BisKleiner90.Beg13aEuewrLufVerwaltVermGr20BisKleiner90Sw +
                   beg13aInlGrund.Beg13aInlGrundSw + beg13aEuewrGrundSw.Beg13aEuewrGrundSw +
                   beg13aInlBetriebVerwaltVermBis20.Beg13aInlBetriebVerwaltVermBis20Sw + beg13aInlBetriebVerwaltVermGr20BisKleiner90.Beg13aInlBetriebVerwaltVermGr20BisKleiner90Sw +
                   beg13aEuewrBetriebVerwaltVermBis20.Beg13aEuewrBetriebVerwaltVermBis20Sw + beg13aEuewrBetriebVerwaltVermGr20BisKleiner90.Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw +
                   beg13aInlNiNoAntVerwaltVermBis20.Beg13aInlNiNoAntVerwaltVermBis20Sw + beg13aInlNiNoAntVerwaltVermGr20BisKleiner90.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw +
                   beg13aEuewrNiNoAntVerwaltVermBis20.Beg13aEuewrNiNoAntVerwaltVermBis20Sw + beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw +
                   beg13aInlNoAntVerwaltVermBis20.Beg13aInlNoAntVerwaltVermBis20Sw + beg13aInlNoAntVerwaltVermGr20BisKleiner90.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw +
                   beg13aEuewrNoAntVerwaltVermBis20.Beg13aEuewrNoAntVerwaltVermBis20Sw + beg13aEuewrNoAntVerwaltVermGr20BisKleiner90.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw;
        }

        /// <summary>
        ///     Berechnung des "Betr ≤ R 177 V zulässige 13a + 6,3% Steuerbefreit" für Erbanfall mit 100% Beg. Vermögensfestlegung
        /// </summary>
        /// <param name="beg13aInlLufVerwaltVermBis20">
        ///     Beg13a: land- und forstwirtschaftliches Vermögen im Inland ist nicht
        ///     vorhanden;schädliches Verwaltungsvermögen i.S.d. § 13 b Absatz 2 ErbStG < 20 Prozent
        /// </param>
        /// <param name="beg13aEuewrLufVerwaltVermBis20">
        ///     Beg13a: land- und forstwirtschaftliches Vermögen in der EU/dem EWR
        ///     ist nicht vorhanden;schädliches Verwaltungsvermögen i.S.d. § 13 b Absatz 2 ErbStG < 20 Prozent
        /// </param>
        /// <param name="beg13aInlGrund">
        ///     Beg13a: land- und forstwirtschaftliches Vermögen im Inland ist nicht vorhanden;Grundstücke /
        ///     Grundstücksteile sind im Inland nicht vorhanden
        /// </param>
        /// <param name="beg13aEuewrGrundSw">
        ///     Beg13a: land- und forstwirtschaftliches Vermögen in der EU/dem EWR ist nicht
        ///     vorhanden;Grundstücke / Grundstücksteile sind in der EU/dem EWR nicht vorhanden
        /// </param>
        /// <param name="beg13aInlBetriebVerwaltVermBis20">
        ///     Beg13a: land- und forstwirtschaftliches Vermögen im Inland ist nicht
        ///     vorhanden;schädliches Verwaltungsvermögen i.S.d. § 13 b Absatz 2 ErbStG < 20 Prozent
        /// </param>
        /// <param name="beg13aEuewrBetriebVerwaltVermBis20">
        ///     Beg13 :land- und forstwirtschaftliches Vermögen in der EU/dem EWR
        ///     ist nicht vorhanden;schädliches Verwaltungsvermögen i.S.d. § 13 b Absatz 2 ErbStG < 20 Prozent
        /// </param>
        /// <param name="beg13aInlNiNoAntVerwaltVermBis20">
        ///     Beg13a : Gesellschafter und Anteilseigner von Wohnungsunternehmen;nicht in den
        ///     Anlagen NO nachgewiesenes Verwaltungsvermögen < 20 Prozent
        /// </param>
        /// <param name="beg13aEuewrNiNoAntVerwaltVermBis20">
        ///     Beg13a : Gesellschafter und Anteilseigner von Wohnungsunternehmen;in
        ///     der EU/dem EWR belegenes nicht in den Anlagen NO nachgewiesenes Verwaltungsvermögen < 20 Prozent
        /// </param>
        /// <param name="beg13aInlNoAntVerwaltVermBis20">
        ///     Beg13a : Gesellschafter und Anteilseigner von Wohnungsunternehmen; im Inland
        ///     belegenes Verwaltungsvermögen aller Antragsteller < 20 Prozent
        /// </param>
        /// <param name="beg13aEuewrNoAntVerwaltVermBis20">
        ///     Beg13a:Gesellschafter und Anteilseigner von Wohnungsunternehmen;in der
        ///     EU/dem EWR belegenes Verwaltungsvermögen aller Antragsteller < 20 Prozent
        /// </param>
        /// <returns>Decimal</returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public decimal BerechneBeg13aVermBis20FuerErbanfall100ProzBeguenstigt(ErbStBeg13aInlLufVerwaltVermBis20 beg13aInlLufVerwaltVermBis20
                                                                              , ErbStBeg13aEuewrLufVerwaltVermBis20 beg13aEuewrLufVerwaltVermBis20, ErbStBeg13aInlGrund beg13aInlGrund
                                                                              , ErbStBeg13aEuewrGrund beg13aEuewrGrundSw
                                                                              , ErbStBeg13aInlBetriebVerwaltVermBis20 beg13aInlBetriebVerwaltVermBis20
                                                                              , ErbStBeg13aEuewrBetriebVerwaltVermBis20 beg13aEuewrBetriebVerwaltVermBis20
                                                                              , ErbStBeg13aInlNiNoAntVerwaltVermBis20 beg13aInlNiNoAntVerwaltVermBis20
                                                                              , ErbStBeg13aEuewrNiNoAntVerwaltVermBis20 beg13aEuewrNiNoAntVerwaltVermBis20
                                                                              , ErbStBeg13aInlNoAntVerwaltVermBis20 beg13aInlNoAntVerwaltVermBis20,
                                                                                ErbStBeg13aEuewrNoAntVerwaltVermBis20 beg13aEuewrNoAntVerwaltVermBis20)
        {
            // Only the ten under-20-percent groups are taken. The 20-to-under-90-percent groups
            // are not part of this total at all.
            Guard.ArgumentNotNull(beg13aInlLufVerwaltVermBis20, "beg13aInlLufVerwaltVermBis20");
            Guard.ArgumentNotNull(beg13aEuewrLufVerwaltVermBis20, "beg13aEuewrLufVerwaltVermBis20");
            Guard.ArgumentNotNull(beg13aInlGrund, "beg13aInlGrund");
            Guard.ArgumentNotNull(beg13aEuewrGrundSw, "beg13aEuewrGrundSw");
            Guard.ArgumentNotNull(beg13aInlBetriebVerwaltVermBis20, "beg13aInlBetriebVerwaltVermBis20");
            Guard.ArgumentNotNull(beg13aEuewrBetriebVerwaltVermBis20, "beg13aEuewrBetriebVerwaltVermBis20");
            Guard.ArgumentNotNull(beg13aInlNiNoAntVerwaltVermBis20, "beg13aInlNiNoAntVerwaltVermBis20");
            Guard.ArgumentNotNull(beg13aEuewrNiNoAntVerwaltVermBis20, "beg13aEuewrNiNoAntVerwaltVermBis20");
            Guard.ArgumentNotNull(beg13aInlNoAntVerwaltVermBis20, "beg13aInlNoAntVerwaltVermBis20");
            Guard.ArgumentNotNull(beg13aEuewrNoAntVerwaltVermBis20, "beg13aEuewrNoAntVerwaltVermBis20");

            // The result is a plain, unrounded and unrecorded sum of ten amounts. With every group
            // at zero it returns zero, and any negative group amount lowers the total.
            return beg13aInlLufVerwaltVermBis20.Beg13aInlLufVerwaltVermBis20Sw +
                   beg13aEuewrLufVerwaltVermBis20.Beg13aEuewrLufVerwaltVermBis20Sw + beg13aInlGrund.Beg13aInlGrundSw + beg13aEuewrGrundSw.Beg13aEuewrGrundSw +
                   beg13aInlBetriebVerwaltVermBis20.Beg13aInlBetriebVerwaltVermBis20Sw +
                   beg13aEuewrBetriebVerwaltVermBis20.Beg13aEuewrBetriebVerwaltVermBis20Sw + beg13aInlNiNoAntVerwaltVermBis20.Beg13aInlNiNoAntVerwaltVermBis20Sw +
                   beg13aEuewrNiNoAntVerwaltVermBis20.Beg13aEuewrNiNoAntVerwaltVermBis20Sw + beg13aInlNoAntVerwaltVermBis20.Beg13aInlNoAntVerwaltVermBis20Sw +
                   beg13aEuewrNoAntVerwaltVermBis20.Beg13aEuewrNoAntVerwaltVermBis20Sw;
        }
    }
}
