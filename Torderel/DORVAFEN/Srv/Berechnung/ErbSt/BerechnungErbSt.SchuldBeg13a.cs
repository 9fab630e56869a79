/*
 * Turns the debt totals from the net-value step (BerechneteWerteReinwert) into an heir's quota
 * share and into whole-number deduction amounts. The internal category methods each read one kind
 * of asset, domestic or EU/EEA land, unlisted shares or listed shares. They scale its totals by
 * ErbquoteZaehler/ErbquoteNenner, round up, copy the person's Sat, Vzgd and Vm values from
 * this.ErbStInput.PersGgst, and pass the result to BerechneteWerteErbSt. The public methods then
 * combine those results or PersGgst band values, multiply by a quotient and round to whole units.
 * The net-value step must run first, and the category methods before the summing methods.
 */
#define CODE_ANALYSIS

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    using Torderel.DORVAFEN.Srv.Business;
    using Torderel.DORVAFEN.Srv.Data;
    using Torderel.Framework.Diagnostics;
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Berechnung Erbschaftsteuer für jeden Input
    /// </summary>
    public sealed partial class BerechnungErbSt : IBerechnungErbSt
    {
        /// <summary>
        /// BerechneBeschrAbziehbareSchuldenDesErwerbers13aBis20Verfueg
        /// </summary>
        /// <param name="quotientFuerBeschraenktAbzugsfSchulden13a">paramQuotientFuerBeschraenktAbzugsfSchulden13a</param>
        /// <param name="schuldBeg13aInlGrund">paramSchuldBeg13aInlGrund</param>
        /// <param name="schuldBeg13aEuewrGrund">paramSchuldBeg13aEuewrGrund</param>
        /// <param name="schuldBeg13aInlNiNoAnt">paramSchuldBeg13aInlNiNoAnt</param>
        /// <param name="schuldBeg13aEuewrNiNoAnt">paramSchuldBeg13aEuewrNiNoAnt</param>
        /// <param name="schuldBeg13aInlNoAnt">paramSchuldBeg13aInlNoAnt</param>
        /// <param name="schuldBeg13aEuewrNoAnt">paramSchuldBeg13aEuewrNoAnt</param>
        /// <param name="persGgst">paramPersGgst</param>
        /// <returns>Berechnete Werte</returns>
        public ErbStSchuldBeg13aVermBis20Verfueg BerechneBeschrAbziehbareSchuldenDesErwerbers13aBis20Verfueg(decimal quotientFuerBeschraenktAbzugsfSchulden13a, ErbStSchuldBeg13aInlGrund schuldBeg13aInlGrund, ErbStSchuldBeg13aEuewrGrund schuldBeg13aEuewrGrund, ErbStSchuldBeg13aInlNiNoAnt schuldBeg13aInlNiNoAnt, ErbStSchuldBeg13aEuewrNiNoAnt schuldBeg13aEuewrNiNoAnt, ErbStSchuldBeg13aInlNoAnt schuldBeg13aInlNoAnt, ErbStSchuldBeg13aEuewrNoAnt schuldBeg13aEuewrNoAnt, PersGgst persGgst)
        {
            // Every argument is checked first, so a null throws before anything is summed or
            // recorded. The nested band objects of persGgst are not checked and are dereferenced
            // below.
            Guard.ArgumentNotNull(schuldBeg13aInlGrund, "schuldBeg13aInlGrund");
            Guard.ArgumentNotNull(schuldBeg13aEuewrGrund, "schuldBeg13aEuewrGrund");
            Guard.ArgumentNotNull(schuldBeg13aInlNiNoAnt, "schuldBeg13aInlNiNoAnt");
            Guard.ArgumentNotNull(schuldBeg13aEuewrNiNoAnt, "schuldBeg13aEuewrNiNoAnt");
            Guard.ArgumentNotNull(schuldBeg13aInlNoAnt, "schuldBeg13aInlNoAnt");
            Guard.ArgumentNotNull(schuldBeg13aEuewrNoAnt, "schuldBeg13aEuewrNoAnt");
            Guard.ArgumentNotNull(persGgst, "persGgst");
            var result = new ErbStSchuldBeg13aVermBis20Verfueg();

            // Adds up Sat, Vzgd and Vm values. For land they come from the Grund objects filled by
            // BerechneSchuldBeg13aInlGrund and BerechneSchuldBeg13aEuewrGrund. For the four share
            // categories they come straight from the Bis20 band objects of persGgst. The quota
            // shares of the category totals are not part of this sum.
            result.PSchuldBeg13aVermBis20VerfuegSw = schuldBeg13aInlGrund.PSatSchuldBeg13aInlGrundSw + schuldBeg13aInlGrund.PVzgdSchuldBeg13aInlGrundSw + schuldBeg13aInlGrund.PVmSchuldBeg13aInlGrundSw + schuldBeg13aEuewrGrund.PSatSchuldBeg13aEuewrGrundSw + schuldBeg13aEuewrGrund.PVzgdSchuldBeg13aEuewrGrundSw + schuldBeg13aEuewrGrund.PVmSchuldBeg13aEuewrGrundSw + persGgst.SchuldBeg13aInlNiNoAntBis20Sw.Sat + persGgst.SchuldBeg13aInlNiNoAntBis20Sw.Vzgd + persGgst.SchuldBeg13aInlNiNoAntBis20Sw.Vm + persGgst.SchuldBeg13aEuewrNiNoAntBis20Sw.Sat + persGgst.SchuldBeg13aEuewrNiNoAntBis20Sw.Vzgd + persGgst.SchuldBeg13aEuewrNiNoAntBis20Sw.Vm + persGgst.SchuldBeg13aInlNoAntBis20Sw.Sat + persGgst.SchuldBeg13aInlNoAntBis20Sw.Vzgd + persGgst.SchuldBeg13aInlNoAntBis20Sw.Vm + persGgst.SchuldBeg13aEuewrNoAntBis20Sw.Sat + persGgst.SchuldBeg13aEuewrNoAntBis20Sw.Vzgd + persGgst.SchuldBeg13aEuewrNoAntBis20Sw.Vm;

            // Multiplies the sum by the quotient and rounds to whole units, with halves going away
            // from zero. For example, 1,001 times 0.5 gives 500.5 and becomes 501, while -500.5
            // becomes -501.
            result.PAbzugsbetragDerSchulden13aBis20AusVerfuegungenSw = Math.Round((result.PSchuldBeg13aVermBis20VerfuegSw * quotientFuerBeschraenktAbzugsfSchulden13a), 0, MidpointRounding.AwayFromZero);

            // Besides being returned, the result is passed to BerechneteWerteErbSt, so this method
            // changes shared state on every call.
            this.BerechneteWerteErbSt.AddBeschrAbziehbSchuldenDesErwerbers13aBis20VerfuegToHash(result);

            return result;
        }

        /// <summary>
        /// Berechne Unbeschraenkt abziehbare Schulden des Erwerbers 13a Gr20BisKleiner90 Reinwert
        /// </summary>
        /// <param name="schuldBeg13aInlNiNoAnt">ParamSchuldBeg13aInlNiNoAnt</param>
        /// <param name="schuldBeg13aEuewrNiNoAnt">ParamSchuldBeg13aEuewrNiNoAnt</param>
        /// <param name="quotientFuerBeschraenktAbzugsfSchulden13a">paramQuotientFuerBeschraenktAbzugsfSchulden13a</param>
        /// <returns>Berechnete Werte</returns>
        public ErbStSchuldNiBeg13aVermGr20BisKleiner90Reinwert BerechneUnbeschrAbziehbareSchuldenDesErwerbers13aGr20BisKleiner90Reinwert(ErbStSchuldBeg13aInlNiNoAnt schuldBeg13aInlNiNoAnt, ErbStSchuldBeg13aEuewrNiNoAnt schuldBeg13aEuewrNiNoAnt, decimal quotientFuerBeschraenktAbzugsfSchulden13a)
        {
            // Only the two unlisted-share objects are checked; the quotient is used as given.
            Guard.ArgumentNotNull(schuldBeg13aInlNiNoAnt, "schuldBeg13aInlNiNoAnt");
            Guard.ArgumentNotNull(schuldBeg13aEuewrNiNoAnt, "schuldBeg13aEuewrNiNoAnt");

            var result = new ErbStSchuldNiBeg13aVermGr20BisKleiner90Reinwert();

            // Uses the band shares above 20 and below 90 that BerechneSchuldBeg13aInlNiNoAnt and
            // BerechneSchuldBeg13aEuewrNiNoAnt have already scaled by the quota and rounded up, so
            // those two must run first. On freshly created objects these fields hold only their
            // initial values.
            result.PSchuldNiBeg13aVermGr20BisKleiner90RwSw = schuldBeg13aInlNiNoAnt.PSchuldBeg13aInlNiNoAntGr20BisKleiner90OhneVzgdSatVmSw + schuldBeg13aEuewrNiNoAnt.PSchuldBeg13aEuewrNiNoAntGr20BisKleiner90OhneVzgdSatVmSw;

            // Multiplies by the quotient, then rounds halves away from zero to whole units. For
            // example, 3,333 times 0.3 gives 999.9 and becomes 1,000.
            result.PAbzugsbetragDerSchulden13aGr20BisKleiner90AusErbfallSw = Math.Round((result.PSchuldNiBeg13aVermGr20BisKleiner90RwSw * quotientFuerBeschraenktAbzugsfSchulden13a), 0, MidpointRounding.AwayFromZero);

            this.BerechneteWerteErbSt.AddUnbeschrAbziehbareSchuldenDesErwerbers13aGr20BisKleiner90ReinwertToHash(result);

            return result;
        }

        /// <summary>
        /// Berechne Unbeschraenkt abziehbare Schulden des Erwerbers 13a Gr20BisKleiner90 Verfueg
        /// </summary>
        /// <param name="quotientFuerBeschraenktAbzugsfSchulden13a">paramQuotientFuerBeschraenktAbzugsfSchulden13a</param>
        /// <param name="persGgst">paramPersGgst</param>
        /// <returns>Berechnete Werte</returns>
        public ErbStSchuldNiBeg13aVermGr20BisKleiner90Verfueg BerechneUnbeschrAbziehbareSchuldenDesErwerbers13aGr20BisKleiner90Verfueg(decimal quotientFuerBeschraenktAbzugsfSchulden13a, PersGgst persGgst)
        {
            // Only persGgst is checked. Its Gr20BisKleiner90 objects for domestic and EU/EEA
            // unlisted shares are read without a null check and must be present.
            Guard.ArgumentNotNull(persGgst, "persGgst");

            var result = new ErbStSchuldNiBeg13aVermGr20BisKleiner90Verfueg();

            // Sums the person's own Sat, Vzgd and Vm values for the band above 20 and below 90,
            // for unlisted shares only; listed shares and land do not enter this amount.
            result.PSchuldNiBeg13aVermGr20BisKleiner90VerfuegSw = persGgst.SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw.Sat + persGgst.SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw.Vzgd + persGgst.SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw.Vm + persGgst.SchuldBeg13aEuewrNiNoAntGr20BisKleiner90Sw.Sat + persGgst.SchuldBeg13aEuewrNiNoAntGr20BisKleiner90Sw.Vzgd + persGgst.SchuldBeg13aEuewrNiNoAntGr20BisKleiner90Sw.Vm;

            // A sum of 7,500 with a quotient of 0.25 gives exactly 1,875, while 7,502 gives
            // 1,875.5 and rounds to 1,876.
            result.PAbzugsbetragDerSchulden13aGr20BisKleiner90VerfuegSw = Math.Round((result.PSchuldNiBeg13aVermGr20BisKleiner90VerfuegSw * quotientFuerBeschraenktAbzugsfSchulden13a), 0, MidpointRounding.AwayFromZero);

            this.BerechneteWerteErbSt.AddUnbeschrAbziehbareSchuldenDesErwerbers13aGr20BisKleiner90VerfuegToHash(result);

            return result;
        }

        /// <summary>
        /// Berechnet die begünstigten Schulden 13a Inland Grundvermögen anteilig nach Erbquote
        /// </summary>
        /// <param name="erbStInput">ErbStInput</param>
        /// <returns>ErbStSchuldBeg13aInlGrund</returns>
        internal ErbStSchuldBeg13aInlGrund BerechneSchuldBeg13aInlGrund(ErbStInput erbStInput)
        {
            // The quota comes from the erbStInput argument, while the Sat, Vm and Vzgd values are
            // read from the instance's ErbStInput.
            Guard.ArgumentNotNull(erbStInput, "erbStInput");
            var result = new ErbStSchuldBeg13aInlGrund();

            // The total is taken from BerechneteWerteReinwert, so the net-value calculation has to
            // be finished before this method runs.
            result.SchuldBeg13aInlGrundOhneVzgdSatVmSw = BerechneteWerteReinwert.Schulden.SchuldGrund.WerteSchuldInlGrund.SchuldBeg13aInlGrundOhneVzgdSatVmSw;
            // Multiplies by the numerator before dividing by the denominator, then rounds up to
            // the next whole unit. For example, 10,001 with quota 1/3 gives 3,333.67 and becomes
            // 3,334. A zero denominator throws DivideByZeroException, and Math.Ceiling moves
            // negative values toward zero.
            result.PSchuldBeg13aInlGrundOhneVzgdSatVmSw = Math.Ceiling(result.SchuldBeg13aInlGrundOhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);

            // The person's amounts are copied unchanged, without quota scaling.
            // SchuldBeg13aInlGrundSw is read without a null check and must be present.
            result.PSatSchuldBeg13aInlGrundSw = this.ErbStInput.PersGgst.SchuldBeg13aInlGrundSw.Sat;
            result.PVmSchuldBeg13aInlGrundSw = this.ErbStInput.PersGgst.SchuldBeg13aInlGrundSw.Vm;
            result.PVzgdSchuldBeg13aInlGrundSw = this.ErbStInput.PersGgst.SchuldBeg13aInlGrundSw.Vzgd;

            // Land is recorded through a single call in both cases, with the 100 percent option
            // flag passed along as a bool.
            this.BerechneteWerteErbSt.AddErbStSchuldBeg13aInlGrundToHash(result, Convert.ToBoolean(this.ErbStInput.IsOptionsantrag13a100Prozent));

            return result;
        }

        /// <summary>
        /// Berechnet die begünstigten Schulden 13a EU/EWR Grundvermögen anteilig nach Erbquote
        /// </summary>
        /// <param name="erbStInput">ErbStInput</param>
        /// <returns>ErbStSchuldBeg13aEuewrGrund</returns>
        internal ErbStSchuldBeg13aEuewrGrund BerechneSchuldBeg13aEuewrGrund(ErbStInput erbStInput)
        {
            Guard.ArgumentNotNull(erbStInput, "erbStInput");
            var result = new ErbStSchuldBeg13aEuewrGrund();

            result.SchuldBeg13aEuewrGrundOhneVzgdSatVmSw = BerechneteWerteReinwert.Schulden.SchuldGrund.WerteSchuldEuewrGrund.SchuldBeg13aEuewrGrundOhneVzgdSatVmSw;
            // Uses the same quota share as domestic land, split into two steps. For example, 9,000
            // with quota 2/7 gives 2,571.43, which the next step rounds up to 2,572.
            result.PSchuldBeg13aEuewrGrundOhneVzgdSatVmSw = result.SchuldBeg13aEuewrGrundOhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner;
            result.PSchuldBeg13aEuewrGrundOhneVzgdSatVmSw = Math.Ceiling(result.PSchuldBeg13aEuewrGrundOhneVzgdSatVmSw);

            // Copied without quota scaling. SchuldBeg13aEuewrGrundSw is read without a null check
            // and must be present.
            result.PSatSchuldBeg13aEuewrGrundSw = this.ErbStInput.PersGgst.SchuldBeg13aEuewrGrundSw.Sat;
            result.PVmSchuldBeg13aEuewrGrundSw = this.ErbStInput.PersGgst.SchuldBeg13aEuewrGrundSw.Vm;
            result.PVzgdSchuldBeg13aEuewrGrundSw = this.ErbStInput.PersGgst.SchuldBeg13aEuewrGrundSw.Vzgd;

            this.BerechneteWerteErbSt.AddErbStSchuldBeg13aEuewrGrundToHash(result, Convert.ToBoolean(this.ErbStInput.IsOptionsantrag13a100Prozent));

            return result;
        }

        /// <summary>
        /// Berechnet die begünstigten Schulden 13a Inland nicht notierte Anteile anteilig nach Erbquote
        /// </summary>
        /// <param name="erbStInput">ErbStInput</param>
        /// <returns>ErbStSchuldBeg13aInlNiNoAnt</returns>
        internal ErbStSchuldBeg13aInlNiNoAnt BerechneSchuldBeg13aInlNiNoAnt(ErbStInput erbStInput)
        {
            Guard.ArgumentNotNull(erbStInput, "erbStInput");
            var result = new ErbStSchuldBeg13aInlNiNoAnt();

            // Builds three quota shares from the net-value totals: the whole category, the band
            // above 20 and below 90, and the band up to 20. Each is multiplied by the numerator,
            // divided by the denominator and rounded up on its own.
            result.SchuldBeg13aInlNiNoAntOhneVzgdSatVmSw = BerechneteWerteReinwert.Schulden.SchuldNiNoAnt.WerteSchuldInlNiNoAnt.SchuldBeg13aInlNiNoAntOhneVzgdSatVmSw;
            result.PSchuldBeg13aInlNiNoAntOhneVzgdSatVmSw = Math.Ceiling(result.SchuldBeg13aInlNiNoAntOhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);

            // This band share is the value that
            // BerechneUnbeschrAbziehbareSchuldenDesErwerbers13aGr20BisKleiner90Reinwert later adds
            // up.
            result.SchuldBeg13aInlNiNoAntGr20BisKleiner90OhneVzgdSatVmSw = BerechneteWerteReinwert.Schulden.SchuldNiNoAnt.WerteSchuldInlNiNoAnt.SchuldBegInlNiNoAntGr20BisKleiner90OhneVzgdSatVmSw;
            result.PSchuldBeg13aInlNiNoAntGr20BisKleiner90OhneVzgdSatVmSw = Math.Ceiling(result.SchuldBeg13aInlNiNoAntGr20BisKleiner90OhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);

            // The raw band total up to 20 is not kept on the result, only its rounded quota share.
            // For example, 4,000 with quota 1/2 gives exactly 2,000, while 4,001 gives 2,000.5 and
            // becomes 2,001.
            result.PSchuldBeg13aInlNiNoAntBis20OhneVzgdSatVmSw = Math.Ceiling(BerechneteWerteReinwert.Schulden.SchuldNiNoAnt.WerteSchuldInlNiNoAnt.SchuldBegInlNiNoAntBis20OhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);

            // SchuldBeg13aInlNiNoAntSw is read without a null check, so it must be present.
            result.PSatSchuldBeg13aInlNiNoAntSw = this.ErbStInput.PersGgst.SchuldBeg13aInlNiNoAntSw.Sat;
            result.PVmSchuldBeg13aInlNiNoAntSw = this.ErbStInput.PersGgst.SchuldBeg13aInlNiNoAntSw.Vm;
            result.PVzgdSchuldBeg13aInlNiNoAntSw = this.ErbStInput.PersGgst.SchuldBeg13aInlNiNoAntSw.Vzgd;

            // Without the 100 percent option the whole result is recorded. With it, the person's
            // Bis20 Sat, Vzgd and Vm values are recorded together with the result, and
            // SchuldBeg13aInlNiNoAntBis20Sw must then be present.
            if (!this.ErbStInput.IsOptionsantrag13a100Prozent)
            {
                this.BerechneteWerteErbSt.AddErbStSchuldBeg13aInlNiNoAntToHash(result);
            }
            else
            {
                this.BerechneteWerteErbSt.AddBerechneteWerteSchuldBeg13aInlNiNoAntBis20ToHash(this.ErbStInput.PersGgst.SchuldBeg13aInlNiNoAntBis20Sw.Sat, this.ErbStInput.PersGgst.SchuldBeg13aInlNiNoAntBis20Sw.Vzgd, this.ErbStInput.PersGgst.SchuldBeg13aInlNiNoAntBis20Sw.Vm, result);
            }

            return result;
        }

        /// <summary>
        /// Berechnet und speichert die begünstigten Schulden 13a Inland nicht notierte Anteile BIS 20
        /// </summary>
        /// <param name="erbStInput">ErbStInput</param>
        /// <returns>ErbStSchuldBeg13aInlNiNoAnt</returns>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ErbStSchuldBeg13aInlNiNoAnt BerechneSchuldBeg13aInlNiNoAntBis20(ErbStInput erbStInput)
        {
            Guard.ArgumentNotNull(erbStInput, "erbStInput");
            var result = new ErbStSchuldBeg13aInlNiNoAnt();

            // Reads only the band up to 20 from the net-value totals and keeps it next to its
            // quota share. For example, 6,000 with quota 1/4 gives 1,500.
            result.SchuldBeg13aInlNiNoAntBis20OhneVzgdSatVmSw = BerechneteWerteReinwert.Schulden.SchuldNiNoAnt.WerteSchuldInlNiNoAnt.SchuldBegInlNiNoAntBis20OhneVzgdSatVmSw;
            result.PSchuldBeg13aInlNiNoAntBis20OhneVzgdSatVmSw = Math.Ceiling(result.SchuldBeg13aInlNiNoAntBis20OhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);

            if (this.ErbStInput.PersGgst.SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw != null)
            {
                result.PSatSchuldBeg13aInlNiNoAntGr20BisKleiner90Sw = this.ErbStInput.PersGgst.SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw.Sat;
                result.PVzgdSchuldBeg13aInlNiNoAntGr20BisKleiner90Sw = this.ErbStInput.PersGgst.SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw.Vzgd;
            }

            // Records through the same Bis20 call that BerechneSchuldBeg13aInlNiNoAnt uses when
            // the 100 percent option is set.
            this.BerechneteWerteErbSt.AddBerechneteWerteSchuldBeg13aInlNiNoAntBis20ToHash(this.ErbStInput.PersGgst.SchuldBeg13aInlNiNoAntBis20Sw.Sat, this.ErbStInput.PersGgst.SchuldBeg13aInlNiNoAntBis20Sw.Vzgd, this.ErbStInput.PersGgst.SchuldBeg13aInlNiNoAntBis20Sw.Vm, result);

            return result;
        }

        /// <summary>
        /// Berechnet die begünstigten Schulden 13a EU/EWR nicht notierte Anteile anteilig nach Erbquote
        /// </summary>
        /// <param name="erbStInput">ErbStInput</param>
        /// <param name="IsDKlausel">IsDKlausel</param>
        /// <returns>ErbStSchuldBeg13aEuewrNiNoAnt</returns>
        internal ErbStSchuldBeg13aEuewrNiNoAnt BerechneSchuldBeg13aEuewrNiNoAnt(ErbStInput erbStInput, bool IsDKlausel)
        {
            Guard.ArgumentNotNull(erbStInput, "erbStInput");
            var result = new ErbStSchuldBeg13aEuewrNiNoAnt();

            // Scales the EU/EEA total by the quota and rounds up. For example, 1,000 with quota
            // 1/3 gives 333.33 and becomes 334.
            result.SchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw = BerechneteWerteReinwert.Schulden.SchuldNiNoAnt.WerteSchuldEuewrNiNoAnt.SchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw;
            result.PSchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw = Math.Ceiling(result.SchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);

            // When the person has no EU/EEA object, Sat, Vm and Vzgd keep the values of a new
            // result, and the quota shares are still computed.
            if (this.ErbStInput.PersGgst.SchuldBeg13aEuewrNiNoAntSw != null)
            {
                result.PSatSchuldBeg13aEuewrNiNoAntSw = this.ErbStInput.PersGgst.SchuldBeg13aEuewrNiNoAntSw.Sat;
                result.PVmSchuldBeg13aEuewrNiNoAntSw = this.ErbStInput.PersGgst.SchuldBeg13aEuewrNiNoAntSw.Vm;
                result.PVzgdSchuldBeg13aEuewrNiNoAntSw = this.ErbStInput.PersGgst.SchuldBeg13aEuewrNiNoAntSw.Vzgd;
            }

            // The band shares are rounded up separately from the total and from each other. For
            // example, raw shares of 100.2 and 50.1 become 101 and 51.
            result.PSchuldBeg13aEuewrNiNoAntBis20OhneVzgdSatVmSw = Math.Ceiling(BerechneteWerteReinwert.Schulden.SchuldNiNoAnt.WerteSchuldEuewrNiNoAnt.SchuldBegEuewrNiNoAntBis20OhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);

            result.SchuldBeg13aEuewrNiNoAntGr20BisKleiner90OhneVzgdSatVmSw = BerechneteWerteReinwert.Schulden.SchuldNiNoAnt.WerteSchuldEuewrNiNoAnt.SchuldBegEuewrNiNoAntGr20BisKleiner90OhneVzgdSatVmSw;
            result.PSchuldBeg13aEuewrNiNoAntGr20BisKleiner90OhneVzgdSatVmSw = Math.Ceiling(result.SchuldBeg13aEuewrNiNoAntGr20BisKleiner90OhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);

            // The whole result is recorded unless the 100 percent option is set and IsDKlausel is
            // false; only that case takes the Bis20 call. The single & evaluates both sides, which
            // makes no difference for plain bools.
            if (!this.ErbStInput.IsOptionsantrag13a100Prozent || (this.ErbStInput.IsOptionsantrag13a100Prozent & IsDKlausel))
            {
                this.BerechneteWerteErbSt.AddErbStSchuldBeg13aEuewrNiNoAntToHash(result);
            }
            else
            {
                // SchuldBeg13aEuewrNiNoAntBis20Sw is read here without a null check, so it must be
                // present.
                this.BerechneteWerteErbSt.AddBerechneteWerteSchuldBeg13aEuewrNiNoAntBis20ToHash(this.ErbStInput.PersGgst.SchuldBeg13aEuewrNiNoAntBis20Sw.Sat, this.ErbStInput.PersGgst.SchuldBeg13aEuewrNiNoAntBis20Sw.Vzgd, this.ErbStInput.PersGgst.SchuldBeg13aEuewrNiNoAntBis20Sw.Vm, result);
            }

            return result;
        }

        /// <summary>
        /// Berechnet und speichert die begünstigten Schulden 13a EU/EWR nicht notierte Anteile BIS 20
        /// </summary>
        /// <param name="erbStInput">ErbStInput</param>
        /// <returns>ErbStSchuldBeg13aEuewrNiNoAnt</returns>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ErbStSchuldBeg13aEuewrNiNoAnt BerechneSchuldBeg13aEuewrNiNoAntBis20(ErbStInput erbStInput)
        {
            Guard.ArgumentNotNull(erbStInput, "erbStInput");
            var result = new ErbStSchuldBeg13aEuewrNiNoAnt();

            // Keeps the net-value band total up to 20 together with its quota share, rounded up.
            result.SchuldBeg13aEuewrNiNoAntBis20OhneVzgdSatVmSw = BerechneteWerteReinwert.Schulden.SchuldNiNoAnt.WerteSchuldEuewrNiNoAnt.SchuldBegEuewrNiNoAntBis20OhneVzgdSatVmSw;
            result.PSchuldBeg13aEuewrNiNoAntBis20OhneVzgdSatVmSw = Math.Ceiling(result.SchuldBeg13aEuewrNiNoAntBis20OhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);

            // The band above 20 and below 90 is filled only when the person has a Bis20 object for
            // EU/EEA unlisted shares; otherwise those fields keep their initial values.
            if (this.ErbStInput.PersGgst.SchuldBeg13aEuewrNiNoAntBis20Sw != null)
            {
                result.SchuldBeg13aEuewrNiNoAntGr20BisKleiner90OhneVzgdSatVmSw = BerechneteWerteReinwert.Schulden.SchuldNiNoAnt.WerteSchuldEuewrNiNoAnt.SchuldBegEuewrNiNoAntGr20BisKleiner90OhneVzgdSatVmSw;
                result.PSchuldBeg13aEuewrNiNoAntGr20BisKleiner90OhneVzgdSatVmSw = Math.Ceiling(result.SchuldBeg13aEuewrNiNoAntGr20BisKleiner90OhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);
            }

            // Always records through the Bis20 call, regardless of the option flag.
            this.BerechneteWerteErbSt.AddBerechneteWerteSchuldBeg13aEuewrNiNoAntBis20ToHash(this.ErbStInput.PersGgst.SchuldBeg13aEuewrNiNoAntBis20Sw.Sat, this.ErbStInput.PersGgst.SchuldBeg13aEuewrNiNoAntBis20Sw.Vzgd, this.ErbStInput.PersGgst.SchuldBeg13aEuewrNiNoAntBis20Sw.Vm, result);

            return result;
        }

        /// <summary>
        /// Berechnet die begünstigten Schulden 13a Inland notierte Anteile anteilig nach Erbquote
        /// </summary>
        /// <param name="erbStInput">ErbStInput</param>
        /// <returns>ErbStSchuldBeg13aInlNoAnt</returns>
        internal ErbStSchuldBeg13aInlNoAnt BerechneSchuldBeg13aInlNoAnt(ErbStInput erbStInput)
        {
            Guard.ArgumentNotNull(erbStInput, "erbStInput");
            var result = new ErbStSchuldBeg13aInlNoAnt();

            // Follows the same steps as domestic unlisted shares, applied to the listed-share
            // totals from SchuldNoAnt.
            result.SchuldBeg13aInlNoAntOhneVzgdSatVmSw = BerechneteWerteReinwert.Schulden.SchuldNoAnt.WerteSchuldInlNoAnt.SchuldBeg13aInlNoAntOhneVzgdSatVmSw;
            result.PSchuldBeg13aInlNoAntOhneVzgdSatVmSw = Math.Ceiling(result.SchuldBeg13aInlNoAntOhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);

            result.SchuldBeg13aInlNoAntGr20BisKleiner90OhneVzgdSatVmSw = BerechneteWerteReinwert.Schulden.SchuldNoAnt.WerteSchuldInlNoAnt.SchuldBegInlNoAntGr20BisKleiner90OhneVzgdSatVmSw;
            result.PSchuldBeg13aInlNoAntGr20BisKleiner90OhneVzgdSatVmSw = Math.Ceiling(result.SchuldBeg13aInlNoAntGr20BisKleiner90OhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);

            // Only the rounded quota share of the band up to 20 is kept, not the raw total.
            result.PSchuldBeg13aInlNoAntBis20OhneVzgdSatVmSw = Math.Ceiling(BerechneteWerteReinwert.Schulden.SchuldNoAnt.WerteSchuldInlNoAnt.SchuldBegInlNoAntBis20OhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);

            // Copied without quota scaling. SchuldBeg13aInlNoAntSw is read without a null check.
            result.PSatSchuldBeg13aInlNoAntSw = this.ErbStInput.PersGgst.SchuldBeg13aInlNoAntSw.Sat;
            result.PVmSchuldBeg13aInlNoAntSw = this.ErbStInput.PersGgst.SchuldBeg13aInlNoAntSw.Vm;
            result.PVzgdSchuldBeg13aInlNoAntSw = this.ErbStInput.PersGgst.SchuldBeg13aInlNoAntSw.Vzgd;

            // Makes the same choice as for unlisted shares: the whole result without the 100
            // percent option, otherwise the values of SchuldBeg13aInlNoAntBis20Sw together with
            // the result.
            if (!this.ErbStInput.IsOptionsantrag13a100Prozent)
            {
                this.BerechneteWerteErbSt.AddErbStSchuldBeg13aInlNoAntToHash(result);
            }
            else
            {
                this.BerechneteWerteErbSt.AddBerechneteWerteSchuldBeg13aInlNoAntBis20ToHash(this.ErbStInput.PersGgst.SchuldBeg13aInlNoAntBis20Sw.Sat, this.ErbStInput.PersGgst.SchuldBeg13aInlNoAntBis20Sw.Vzgd, this.ErbStInput.PersGgst.SchuldBeg13aInlNoAntBis20Sw.Vm, result);
            }

            return result;
        }

        /// <summary>
        /// Berechnet die begünstigten Schulden 13a EU/EWR notierte Anteile anteilig nach Erbquote
        /// </summary>
        /// <param name="erbStInput">ErbStInput</param>
        /// <param name="IsDKlausel">IsDKlausel</param>
        /// <returns>ErbStSchuldBeg13aEuewrNoAnt</returns>
        internal ErbStSchuldBeg13aEuewrNoAnt BerechneSchuldBeg13aEuewrNoAnt(ErbStInput erbStInput, bool IsDKlausel)
        {
            Guard.ArgumentNotNull(erbStInput, "erbStInput");
            var result = new ErbStSchuldBeg13aEuewrNoAnt();

            // Applies the same rounding and null handling as BerechneSchuldBeg13aEuewrNiNoAnt,
            // here to the EU/EEA listed-share totals.
            result.SchuldBeg13aEuewrNoAntOhneVzgdSatVmSw = BerechneteWerteReinwert.Schulden.SchuldNoAnt.WerteSchuldEuewrNoAnt.SchuldBeg13aEuewrNoAntOhneVzgdSatVmSw;
            result.PSchuldBeg13aEuewrNoAntOhneVzgdSatVmSw = Math.Ceiling(result.SchuldBeg13aEuewrNoAntOhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);

            if (this.ErbStInput.PersGgst.SchuldBeg13aEuewrNoAntSw != null)
            {
                result.PSatSchuldBeg13aEuewrNoAntSw = this.ErbStInput.PersGgst.SchuldBeg13aEuewrNoAntSw.Sat;
                result.PVmSchuldBeg13aEuewrNoAntSw = this.ErbStInput.PersGgst.SchuldBeg13aEuewrNoAntSw.Vm;
                result.PVzgdSchuldBeg13aEuewrNoAntSw = this.ErbStInput.PersGgst.SchuldBeg13aEuewrNoAntSw.Vzgd;
            }

            result.PSchuldBeg13aEuewrNoAntBis20OhneVzgdSatVmSw = Math.Ceiling(BerechneteWerteReinwert.Schulden.SchuldNoAnt.WerteSchuldEuewrNoAnt.SchuldBegEuewrNoAntBis20OhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);

            result.SchuldBeg13aEuewrNoAntGr20BisKleiner90OhneVzgdSatVmSw = BerechneteWerteReinwert.Schulden.SchuldNoAnt.WerteSchuldEuewrNoAnt.SchuldBegEuewrNoAntGr20BisKleiner90OhneVzgdSatVmSw;
            result.PSchuldBeg13aEuewrNoAntGr20BisKleiner90OhneVzgdSatVmSw = Math.Ceiling(result.SchuldBeg13aEuewrNoAntGr20BisKleiner90OhneVzgdSatVmSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner);

            // Only the case of the option set with IsDKlausel false leads to the Bis20 call. For
            // example, option true with IsDKlausel true records the whole result.
            if (!this.ErbStInput.IsOptionsantrag13a100Prozent || (this.ErbStInput.IsOptionsantrag13a100Prozent & IsDKlausel))
            {
                this.BerechneteWerteErbSt.AddErbStSchuldBeg13aEuewrNoAntToHash(result);
            }
            else
            {
                this.BerechneteWerteErbSt.AddBerechneteWerteSchuldBeg13aEuewrNoAntBis20ToHash(this.ErbStInput.PersGgst.SchuldBeg13aEuewrNoAntBis20Sw.Sat, this.ErbStInput.PersGgst.SchuldBeg13aEuewrNoAntBis20Sw.Vzgd, this.ErbStInput.PersGgst.SchuldBeg13aEuewrNoAntBis20Sw.Vm, result);
            }

            return result;
        }

        /// <summary>
        /// Summe der beschraenkt abziehbaren Schulden 13a aus dem Erbanfall
        /// </summary>
        /// <param name="schuldBeg13aInlGrund">paramSchuldBeg13aInlGrund</param>
        /// <param name="schuldBeg13aEuewrGrund">paramSchuldBeg13aEuewrGrund</param>
        /// <param name="schuldBeg13aInlNiNoAnt">paramSchuldBeg13aInlNiNoAnt</param>
        /// <param name="schuldBeg13aEuewrNiNoAnt">paramSchuldBeg13aEuewrNiNoAnt</param>
        /// <param name="schuldBeg13aInlNoAnt">paramSchuldBeg13aInlNoAnt</param>
        /// <param name="schuldBeg13aEuewrNoAnt">paramSchuldBeg13aEuewrNoAnt</param>
        /// <returns>Summe der Schulden</returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public decimal BerechneBeschraenktAbziehbSchulden13aErbanfall(ErbStSchuldBeg13aInlGrund schuldBeg13aInlGrund, ErbStSchuldBeg13aEuewrGrund schuldBeg13aEuewrGrund, ErbStSchuldBeg13aInlNiNoAnt schuldBeg13aInlNiNoAnt, ErbStSchuldBeg13aEuewrNiNoAnt schuldBeg13aEuewrNiNoAnt, ErbStSchuldBeg13aInlNoAnt schuldBeg13aInlNoAnt, ErbStSchuldBeg13aEuewrNoAnt schuldBeg13aEuewrNoAnt)
        {
            // A null category throws here rather than being counted as zero.
            Guard.ArgumentNotNull(schuldBeg13aInlGrund, "schuldBeg13aInlGrund");
            Guard.ArgumentNotNull(schuldBeg13aEuewrGrund, "schuldBeg13aEuewrGrund");
            Guard.ArgumentNotNull(schuldBeg13aInlNiNoAnt, "schuldBeg13aInlNiNoAnt");
            Guard.ArgumentNotNull(schuldBeg13aEuewrNiNoAnt, "schuldBeg13aEuewrNiNoAnt");
            Guard.ArgumentNotNull(schuldBeg13aInlNoAnt, "schuldBeg13aInlNoAnt");
            Guard.ArgumentNotNull(schuldBeg13aEuewrNoAnt, "schuldBeg13aEuewrNoAnt");

            // Adds only the six quota shares of the whole categories, each already rounded up;
            // Sat, Vzgd, Vm and the band shares are left out. Because each part was rounded
            // separately, shares of 100.2 and 50.1 give 101 + 51 = 152, one more than rounding
            // their sum would. No instance state is read.
            return schuldBeg13aInlGrund.PSchuldBeg13aInlGrundOhneVzgdSatVmSw + schuldBeg13aEuewrGrund.PSchuldBeg13aEuewrGrundOhneVzgdSatVmSw + schuldBeg13aInlNiNoAnt.PSchuldBeg13aInlNiNoAntOhneVzgdSatVmSw + schuldBeg13aEuewrNiNoAnt.PSchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw + schuldBeg13aInlNoAnt.PSchuldBeg13aInlNoAntOhneVzgdSatVmSw + schuldBeg13aEuewrNoAnt.PSchuldBeg13aEuewrNoAntOhneVzgdSatVmSw;
        }
    }
}
