/*
 * Scales estate-level amounts to one heir by the quota numerator and denominator, then rounds each
 * result in a fixed direction: asset shares and advance deductions are rounded down, and debts and
 * compulsory-share claims are rounded up. Most methods fill a fresh result object and pass it to
 * the shared BerechneteWerteErbSt store before returning it, so the store collects every
 * intermediate value of the run. Some methods consume earlier results, so their producers must run
 * first. The flag IsOptionsantrag13a100Prozent switches several sums to count only the band up to
 * 20 instead of both bands up to under 90.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Srv.Business;
    using Torderel.Framework.Diagnostics;

    public sealed partial class BerechnungErbSt : IBerechnungErbSt
    {
        /// <summary>
        /// Returns the heir's estate share as floor(value × numerator / denominator). Multiplying
        /// before dividing means the only rounding is the final floor. For 100001 with quota 1/3,
        /// the quotient is 33333.67 and the share is 33333. A zero denominator makes the decimal
        /// division throw, and for negative values Math.Floor moves away from zero.
        /// </summary>
        public ErbStNachErbquoteZuVerteilenderNachlassErbSt BerechneAnteilErwerberAmNachlass(decimal nachErbquoteZuVerteilenderNachlassVw, int zaehlerErbquote, int nennerErbquote)
        {
            var erbStNachErbquoteZuVerteilenderNachlassErbSt = new ErbStNachErbquoteZuVerteilenderNachlassErbSt();
            erbStNachErbquoteZuVerteilenderNachlassErbSt.PAnteilDesErwerbersAmNachlassVw = Math.Floor(nachErbquoteZuVerteilenderNachlassVw * zaehlerErbquote / nennerErbquote);
            // Quota, base and rounded share are passed together, so the recorded entry carries the
            // inputs that produced the value.
            BerechneteWerteErbSt.AddNachErbquoteZuVerteilenderNachlassToHash(zaehlerErbquote, nennerErbquote, nachErbquoteZuVerteilenderNachlassVw, erbStNachErbquoteZuVerteilenderNachlassErbSt.PAnteilDesErwerbersAmNachlassVw);
            return erbStNachErbquoteZuVerteilenderNachlassErbSt;
        }

        /// <summary>
        /// Applies the same floor(value × numerator / denominator) scheme to the net value and
        /// records quota, base and result. Its PAnteilDesErwerbersAmReinwertSw is the first term in
        /// BerechneUebernommenerAnteilAmReinwert, so this method must run before that one. Example:
        /// net value 250000 with quota 2/3 gives 166666.67, which is floored to 166666.
        /// </summary>
        public ErbStNachErbquoteZuVerteilenderReinwertErbSt BerechneAnteilErwerberAmReinwert(decimal nachErbquoteZuVerteilenderReinwertSw, int zaehlerErbquote, int nennerErbquote)
        {
            var erbStNachErbquoteZuVerteilenderReinwertErbSt = new ErbStNachErbquoteZuVerteilenderReinwertErbSt();
            erbStNachErbquoteZuVerteilenderReinwertErbSt.PAnteilDesErwerbersAmReinwertSw = Math.Floor(nachErbquoteZuVerteilenderReinwertSw * zaehlerErbquote / nennerErbquote);
            BerechneteWerteErbSt.AddNachErbquoteZuVerteilenderReinwertToHash(zaehlerErbquote, nennerErbquote, nachErbquoteZuVerteilenderReinwertSw, erbStNachErbquoteZuVerteilenderReinwertErbSt.PAnteilDesErwerbersAmReinwertSw);
            return erbStNachErbquoteZuVerteilenderReinwertErbSt;
        }

        /// <summary>
        /// Scales the 13a and 13d debt totals by the heir's quota and rounds each up with
        /// Math.Ceiling, the opposite direction to the asset shares. Example: 10001 with quota 1/2
        /// gives 5000.5, which is recorded as 5001. Unlike the share methods, only the two rounded
        /// results are recorded, not the totals or the quota. A zero denominator makes the decimal
        /// division throw.
        /// </summary>
        public ErbStMitDemNennwertAbgezogeneBeschrAbziehbSchulden BerechneMitDemNennwertAbgezogeneBeschrAbziehbSchulden(decimal gesamtwertBeg13aSchuldMitZuordnungSw, decimal gesamtwertBeg13dSchuldMitZuordnungSw, int zaehlerErbquote, int nennerErbquote)
        {
            var erbStMitDemNennwertAbgezogeneBeschrAbziehbSchulden = new ErbStMitDemNennwertAbgezogeneBeschrAbziehbSchulden();
            erbStMitDemNennwertAbgezogeneBeschrAbziehbSchulden.PMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13aSw = Math.Ceiling(gesamtwertBeg13aSchuldMitZuordnungSw * zaehlerErbquote / nennerErbquote);
            erbStMitDemNennwertAbgezogeneBeschrAbziehbSchulden.PMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13dSw = Math.Ceiling(gesamtwertBeg13dSchuldMitZuordnungSw * zaehlerErbquote / nennerErbquote);
            BerechneteWerteErbSt.AddMitDemNennwertAbgezogeneBeschrAbziehbSchuldenToHash(erbStMitDemNennwertAbgezogeneBeschrAbziehbSchulden.PMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13aSw, erbStMitDemNennwertAbgezogeneBeschrAbziehbSchulden.PMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13dSw);
            return erbStMitDemNennwertAbgezogeneBeschrAbziehbSchulden;
        }

        /// <summary>
        /// Builds the heir's compulsory-share figures from the total claim pflichtteilGesamtSw and
        /// the quota held in erbStInput. Both object arguments pass through Guard.ArgumentNotNull
        /// before any use. The whole result object goes to the store at the end, so every property
        /// set here is recorded.
        /// </summary>
        public ErbStPflichtteilsberechnungen BerechnePflichteilsberechnungen(ErbStInput erbStInput, PersGgst persGgst, decimal pflichtteilGesamtSw)
        {
            Guard.ArgumentNotNull(erbStInput, "erbStInput");
            Guard.ArgumentNotNull(persGgst, "persGgst");
            var erbStPflichtteilsberechnungen = new ErbStPflichtteilsberechnungen();

            erbStPflichtteilsberechnungen.PflichtteilGesamtSw = pflichtteilGesamtSw;
            // The total is multiplied by the numerator first and then divided by the denominator,
            // as in the share methods. The next line rounds up to a whole amount.
            // Example: 1000 with quota 2/3 gives 666.67 here and 667 after rounding.
            erbStPflichtteilsberechnungen.PAbgezogenePflichtteilsanspruecheSw = erbStPflichtteilsberechnungen.PflichtteilGesamtSw * erbStInput.ErbquoteZaehler / erbStInput.ErbquoteNenner;
            erbStPflichtteilsberechnungen.PAbgezogenePflichtteilsanspruecheSw = Math.Ceiling(erbStPflichtteilsberechnungen.PAbgezogenePflichtteilsanspruecheSw);
            // The deductible burden receives the same rounded claim, so these two properties
            // always hold equal values when the method returns.
            erbStPflichtteilsberechnungen.PAbziehbPflichtteilslastSw = erbStPflichtteilsberechnungen.PAbgezogenePflichtteilsanspruecheSw;
            // The claimed compulsory share comes straight from the asset record and is not scaled
            // by the quota. A null PPflichtteilVw becomes 0 through GetValueOrDefault.
            erbStPflichtteilsberechnungen.PGeltendGemachterPflichtteilSw = persGgst.PPflichtteilVw.GetValueOrDefault();
            BerechneteWerteErbSt.AddPflichteilsberechnungenToHash(erbStPflichtteilsberechnungen);
            return erbStPflichtteilsberechnungen;
        }

        /// <summary>
        /// Sums the heir's net-value share, the 13a and 13d debt amounts and the deducted
        /// compulsory-share claims. These come from BerechneAnteilErwerberAmReinwert,
        /// BerechneMitDemNennwertAbgezogeneBeschrAbziehbSchulden and
        /// BerechnePflichteilsberechnungen, which have already rounded them, so no rounding happens
        /// here. Example: share 166666 plus debts 5001 and 0 plus claims 667 gives 172334.
        /// </summary>
        public ErbStUebernommenerAnteilAmReinwert BerechneUebernommenerAnteilAmReinwert(ErbStNachErbquoteZuVerteilenderReinwertErbSt nachErbquoteZuVerteilenderReinwertErbSt, decimal mitDemNennwertAbgezogeneBeschrAbziehbSchulden13a, decimal mitDemNennwertAbgezogeneBeschrAbziehbSchulden13d, ErbStPflichtteilsberechnungen pflichtteilsberechnungen)
        {
            Guard.ArgumentNotNull(pflichtteilsberechnungen, "pflichtteilsberechnungen");
            Guard.ArgumentNotNull(nachErbquoteZuVerteilenderReinwertErbSt, "nachErbquoteZuVerteilenderReinwertErbSt");
            var erbStUebernommenerAnteilAmReinwert = new ErbStUebernommenerAnteilAmReinwert();
            erbStUebernommenerAnteilAmReinwert.PUebernommenerAnteilAmReinwertSw =
                nachErbquoteZuVerteilenderReinwertErbSt.PAnteilDesErwerbersAmReinwertSw
                + mitDemNennwertAbgezogeneBeschrAbziehbSchulden13a
                + mitDemNennwertAbgezogeneBeschrAbziehbSchulden13d
                + pflichtteilsberechnungen.PAbgezogenePflichtteilsanspruecheSw;
            // The whole result object is recorded, not only the sum.
            BerechneteWerteErbSt.AddUebernommenerAnteilAmReinwertToHash(
                erbStUebernommenerAnteilAmReinwert);
            return erbStUebernommenerAnteilAmReinwert;
        }

        /// <summary>
        /// Returns the heir's age on the reference date as a decimal wrapped in a result object,
        /// using the CalculateAgeAt extension on the birth date. The method reads no instance
        /// state, which is why the static-member warning is suppressed. Unlike its neighbours, it
        /// records nothing in BerechneteWerteErbSt.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public ErbStErmittlungAlterDesErwerbers ErmittlungAlterDesErwerbers(DateTime geburtsdatumErwerber, DateTime vorgangStichtag)
        {
            decimal ermittelteAnzahl = geburtsdatumErwerber.CalculateAgeAt(vorgangStichtag);
            var erbStErmittlungAlterDesErwerbers = new ErbStErmittlungAlterDesErwerbers
                                       {
                                           AlterDesErwerbers = ermittelteAnzahl
                                       };
            return erbStErmittlungAlterDesErwerbers;
        }

        /// <summary>
        /// Splits the capital value of the partnership shares into a 13a part and a NiBeg13a part.
        /// The split follows the ratio of net administrative assets to the value of the share. The
        /// quotient is a percentage rounded commercially to two decimals. The NiBeg13a part is
        /// capital value × quotient / 100, rounded to whole units. The 13a part is the remainder,
        /// so both parts always add up to the capital value used.
        /// </summary>
        public ErbStNiessbrauchPersGes BerechneNiessbrauchAnPersGes(ErbStInput erbStInput)
        {
            Guard.ArgumentNotNull(erbStInput, "erbStInput");
            ErbStNiessbrauchPersGes erbStNiessbrauchPersGes = new ErbStNiessbrauchPersGes();
            /* Verrechnung des Niessbrauchs an der PersGes mit maximal 90 % */
            if (!erbStInput.IsOptionsantrag13a100Prozent)
            {
                // Without the 100 % option, the band up to 20 and the band from over 20 to under
                // 90 are added for capital value, share value and net administrative assets. The
                // rest of this branch works on these combined totals.
                erbStNiessbrauchPersGes.KapWertPersGesAntAuflagenBisKleiner90Sw = erbStInput.PersGgst.KapWertPersGesAntAuflagenGr20BisKleiner90Sw + erbStInput.PersGgst.KapWertPersGesAntAuflagenBis20Sw;
                erbStNiessbrauchPersGes.WertDesAnteilsGesamthandsvermoegenAuflagenBisKleiner90Sw = erbStInput.PersGgst.WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw + erbStInput.PersGgst.WertDesAnteilsGesamthandsvermoegenAuflagenGr20BisKleiner90Sw;
                erbStNiessbrauchPersGes.AnteiligesNettoVerwaltVermAuflagenBisKleiner90Sw = erbStInput.PersGgst.AnteiligesNettoVerwaltVermAuflagenBis20Sw + erbStInput.PersGgst.AnteiligesNettoVerwaltVermAuflagenGr20BisKleiner90Sw;
                // Only a share value above 1 is used as the divisor. For 1 or less, including
                // zero, the quotient is fixed at 1, so 1 % of the capital value becomes the
                // NiBeg13a part.
                if (erbStNiessbrauchPersGes.WertDesAnteilsGesamthandsvermoegenAuflagenBisKleiner90Sw > 1)
                {
                    // Example: net administrative assets of 15000 against a share value of 200000
                    // give a quotient of 7.5. With a capital value of 100000, the NiBeg13a part is
                    // then 7500 and the 13a part is 92500.
                    erbStNiessbrauchPersGes.QuotientNiessbrauchPersGes = erbStNiessbrauchPersGes.AnteiligesNettoVerwaltVermAuflagenBisKleiner90Sw / erbStNiessbrauchPersGes.WertDesAnteilsGesamthandsvermoegenAuflagenBisKleiner90Sw * 100;
                    erbStNiessbrauchPersGes.QuotientNiessbrauchPersGes = erbStNiessbrauchPersGes.QuotientNiessbrauchPersGes.CommercialRound(2);
                }
                else
                {
                    erbStNiessbrauchPersGes.QuotientNiessbrauchPersGes = 1;
                }
                erbStNiessbrauchPersGes.NiBeg13aAnteilDesNiessbrauchsPersGesSw = erbStNiessbrauchPersGes.KapWertPersGesAntAuflagenBisKleiner90Sw * erbStNiessbrauchPersGes.QuotientNiessbrauchPersGes / 100;
                // The NiBeg13a part is rounded to whole units before the subtraction, so the 13a
                // part absorbs any rounding difference.
                erbStNiessbrauchPersGes.NiBeg13aAnteilDesNiessbrauchsPersGesSw = erbStNiessbrauchPersGes.NiBeg13aAnteilDesNiessbrauchsPersGesSw.CommercialRound(0);
                erbStNiessbrauchPersGes.Beg13aAnteilDesNiessbrauchsPersGesSw = erbStNiessbrauchPersGes.KapWertPersGesAntAuflagenBisKleiner90Sw - erbStNiessbrauchPersGes.NiBeg13aAnteilDesNiessbrauchsPersGesSw;
            }
            else
            {
                /* bei 100% Option darf nur 20% bewerten werden (durch DEFAULT des Bewertungsverfahren) */
                erbStNiessbrauchPersGes.KapWertPersGesAntAuflagenBis20Sw = erbStInput.PersGgst.KapWertPersGesAntAuflagenBis20Sw;
                // With the 100 % option, only the band up to 20 is read. The combined fields of
                // the other branch keep their initial values. The quotient rule, including its
                // fallback of 1, is the same.
                if (erbStInput.PersGgst.WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw > 1)
                {
                    erbStNiessbrauchPersGes.QuotientNiessbrauchPersGes = erbStInput.PersGgst.AnteiligesNettoVerwaltVermAuflagenBis20Sw / erbStInput.PersGgst.WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw * 100;
                    erbStNiessbrauchPersGes.QuotientNiessbrauchPersGes = erbStNiessbrauchPersGes.QuotientNiessbrauchPersGes.CommercialRound(2);
                }
                else
                {
                    erbStNiessbrauchPersGes.QuotientNiessbrauchPersGes = 1;
                }
                erbStNiessbrauchPersGes.NiBeg13aAnteilDesNiessbrauchsPersGesSw = erbStNiessbrauchPersGes.KapWertPersGesAntAuflagenBis20Sw * erbStNiessbrauchPersGes.QuotientNiessbrauchPersGes / 100;
                erbStNiessbrauchPersGes.NiBeg13aAnteilDesNiessbrauchsPersGesSw = erbStNiessbrauchPersGes.NiBeg13aAnteilDesNiessbrauchsPersGesSw.CommercialRound(0);
                erbStNiessbrauchPersGes.Beg13aAnteilDesNiessbrauchsPersGesSw = erbStNiessbrauchPersGes.KapWertPersGesAntAuflagenBis20Sw - erbStNiessbrauchPersGes.NiBeg13aAnteilDesNiessbrauchsPersGesSw;
            }
            // The result is recorded only when at least one part is positive. A case without
            // usufruct values still returns the object but leaves the store untouched. erbStInput
            // is passed along with the result.
            if (erbStNiessbrauchPersGes.Beg13aAnteilDesNiessbrauchsPersGesSw > 0 || erbStNiessbrauchPersGes.NiBeg13aAnteilDesNiessbrauchsPersGesSw > 0)
                this.BerechneteWerteErbSt.AddNiessbrauchAnPersGesToHash(erbStNiessbrauchPersGes, erbStInput);

            return erbStNiessbrauchPersGes;
        }

        /// <summary>
        /// Totals the advance deductions for Betrieb, Luf and NiNoAnt assets, each split into inl
        /// and euewr and into two bands, then scales the total by the quota. Without the 100 %
        /// option all twelve values count. With it, only the six band-up-to-20 values are added and
        /// the wider-band arguments have no effect. A zero nenner makes the decimal division throw.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public decimal BerechneSummeVorwegabschlaegeRw(decimal inlBetriebVorwegabschlagBis20AbzueglichVzgdSatVmSw, decimal inlBetriebVorwegabschlagGr20BisKleiner90AbzueglichVzgdSatVmSw, decimal euewrBetriebVorwegabschlagBis20AbzueglichVzgdSatVmSw, decimal euewrBetriebVorwegabschlagGr20BisKleiner90AbzueglichVzgdSatVmSw, decimal inlLufVorwegabschlagBis20AbzueglichVzgdSatVmSw, decimal inlLufVorwegabschlagGr20BisKleiner90AbzueglichVzgdSatVmSw, decimal euewrLufVorwegabschlagBis20AbzueglichVzgdSatVmSw, decimal euewrLufVorwegabschlagGr20BisKleiner90AbzueglichVzgdSatVmSw, decimal inlNiNoAntVorwegabschlagBis20AbzueglichVzgdSatVmSw, decimal inlNiNoAntVorwegabschlagGr20BisKleiner90AbzueglichVzgdSatVmSw, decimal euewrNiNoAntVorwegabschlagBis20AbzueglichVzgdSatVmSw, decimal euewrNiNoAntVorwegabschlagGr20BisKleiner90AbzueglichVzgdSatVmSw, bool isOptionsantrag13a100Prozent, decimal zaehler, decimal nenner)
        {
            decimal summ = 0M;
            if (!isOptionsantrag13a100Prozent)
            {
                summ = inlBetriebVorwegabschlagBis20AbzueglichVzgdSatVmSw +
                    inlBetriebVorwegabschlagGr20BisKleiner90AbzueglichVzgdSatVmSw +
                    euewrBetriebVorwegabschlagBis20AbzueglichVzgdSatVmSw +
                    euewrBetriebVorwegabschlagGr20BisKleiner90AbzueglichVzgdSatVmSw +
                    inlLufVorwegabschlagBis20AbzueglichVzgdSatVmSw +
                    inlLufVorwegabschlagGr20BisKleiner90AbzueglichVzgdSatVmSw +
                    euewrLufVorwegabschlagBis20AbzueglichVzgdSatVmSw +
                    euewrLufVorwegabschlagGr20BisKleiner90AbzueglichVzgdSatVmSw +
                    inlNiNoAntVorwegabschlagBis20AbzueglichVzgdSatVmSw +
                    inlNiNoAntVorwegabschlagGr20BisKleiner90AbzueglichVzgdSatVmSw +
                    euewrNiNoAntVorwegabschlagBis20AbzueglichVzgdSatVmSw +
                    euewrNiNoAntVorwegabschlagGr20BisKleiner90AbzueglichVzgdSatVmSw;
            }
            else
            {
                // bei Antrag 100% Verschonung darf auf Grund der zum Antrag 13c noch fehlenden "Nachkontrolle" von maximal bis zu 20% Entnahmen genutzt werden
                // (bei Gesamthandsvermögen wird die 20 immer vorgegeben)
                summ = inlBetriebVorwegabschlagBis20AbzueglichVzgdSatVmSw +
                    euewrBetriebVorwegabschlagBis20AbzueglichVzgdSatVmSw +
                    inlLufVorwegabschlagBis20AbzueglichVzgdSatVmSw +
                    euewrLufVorwegabschlagBis20AbzueglichVzgdSatVmSw +
                    inlNiNoAntVorwegabschlagBis20AbzueglichVzgdSatVmSw +
                    euewrNiNoAntVorwegabschlagBis20AbzueglichVzgdSatVmSw;
            }

            // The quota is applied once to the whole total, so the terms are not rounded one by
            // one. Example: a total of 9001 with quota 1/2 gives 4500.5, which is returned as
            // 4500.
            summ = Math.Floor(summ * zaehler / nenner);
            return summ;
        }

        /// <summary>
        /// Totals the Sat, Vzgd and Vm parts of the advance deductions over the same asset groups
        /// and bands as BerechneSummeVorwegabschlaegeRw. Unlike that method, it neither scales by
        /// the quota nor rounds, and it records nothing. With the 100 % option, only the 18
        /// band-up-to-20 values are added and the other 18 arguments are ignored.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public decimal BerechneVorwegabschlaegeAusVerfueg(decimal pInlBetriebVorwegabschlagBis20SwSat, decimal pInlBetriebVorwegabschlagBis20SwVzgd, decimal pInlBetriebVorwegabschlagBis20SwVm, decimal pInlBetriebVorwegabschlagGr20BisKleiner90SwSat, decimal pInlBetriebVorwegabschlagGr20BisKleiner90SwVzgd, decimal pInlBetriebVorwegabschlagGr20BisKleiner90SwVm, decimal pEuewrBetriebVorwegabschlagBis20SwSat, decimal pEuewrBetriebVorwegabschlagBis20SwVzgd, decimal pEuewrBetriebVorwegabschlagBis20SwVm, decimal pEuewrBetriebVorwegabschlagGr20BisKleiner90SwSat, decimal pEuewrBetriebVorwegabschlagGr20BisKleiner90SwVzgd, decimal pEuewrBetriebVorwegabschlagGr20BisKleiner90SwVm, decimal pInlLufVorwegabschlagBis20SwSat, decimal pInlLufVorwegabschlagBis20SwVzgd, decimal pInlLufVorwegabschlagBis20SwVm, decimal pInlLufVorwegabschlagGr20BisKleiner90SwSat, decimal pInlLufVorwegabschlagGr20BisKleiner90SwVzgd, decimal pInlLufVorwegabschlagGr20BisKleiner90SwVm, decimal pEuewrLufVorwegabschlagBis20SwSat, decimal pEuewrLufVorwegabschlagBis20SwVzgd, decimal pEuewrLufVorwegabschlagBis20SwVm, decimal pEuewrLufVorwegabschlagGr20BisKleiner90SwSat, decimal pEuewrLufVorwegabschlagGr20BisKleiner90SwVzgd, decimal pEuewrLufVorwegabschlagGr20BisKleiner90SwVm, decimal pInlNiNoAntVorwegabschlagBis20SwSat, decimal pInlNiNoAntVorwegabschlagBis20SwVzgd, decimal pInlNiNoAntVorwegabschlagBis20SwVm, decimal pInlNiNoAntVorwegabschlagGr20BisKleiner90SwSat, decimal pInlNiNoAntVorwegabschlagGr20BisKleiner90SwVzgd, decimal pInlNiNoAntVorwegabschlagGr20BisKleiner90SwVm, decimal pEuewrNiNoAntVorwegabschlagBis20SwSat, decimal pEuewrNiNoAntVorwegabschlagBis20SwVzgd, decimal pEuewrNiNoAntVorwegabschlagBis20SwVm, decimal pEuewrNiNoAntVorwegabschlagGr20BisKleiner90SwSat, decimal pEuewrNiNoAntVorwegabschlagGr20BisKleiner90SwVzgd, decimal pEuewrNiNoAntVorwegabschlagGr20BisKleiner90SwVm, bool isOptionsantrag13a100Prozent)
        {
            decimal summ = 0M;
            if (!isOptionsantrag13a100Prozent)
            {
                // im Sicht- und Konfigurationsmodus zum Antrag 13C ist kein Verfuegen mehr erlaubt
                // bei Antrag 100% hier nicht berücksichtigt: Vermögensarten verfügen aus eigenem Grund (bei 85% sind noch mehr Vermögensarten zu berücksichtigen)
                summ = pInlBetriebVorwegabschlagBis20SwSat +
                    pInlBetriebVorwegabschlagBis20SwVzgd +
                    pInlBetriebVorwegabschlagBis20SwVm +
                    pInlBetriebVorwegabschlagGr20BisKleiner90SwSat +
                    pInlBetriebVorwegabschlagGr20BisKleiner90SwVzgd +
                    pInlBetriebVorwegabschlagGr20BisKleiner90SwVm +
                    pEuewrBetriebVorwegabschlagBis20SwSat +
                    pEuewrBetriebVorwegabschlagBis20SwVzgd +
                    pEuewrBetriebVorwegabschlagBis20SwVm +
                    pEuewrBetriebVorwegabschlagGr20BisKleiner90SwSat +
                    pEuewrBetriebVorwegabschlagGr20BisKleiner90SwVzgd +
                    pEuewrBetriebVorwegabschlagGr20BisKleiner90SwVm +
                    pInlLufVorwegabschlagBis20SwSat +
                    pInlLufVorwegabschlagBis20SwVzgd +
                    pInlLufVorwegabschlagBis20SwVm +
                    pInlLufVorwegabschlagGr20BisKleiner90SwSat +
                    pInlLufVorwegabschlagGr20BisKleiner90SwVzgd +
                    pInlLufVorwegabschlagGr20BisKleiner90SwVm +
                    pEuewrLufVorwegabschlagBis20SwSat +
                    pEuewrLufVorwegabschlagBis20SwVzgd +
                    pEuewrLufVorwegabschlagBis20SwVm +
                    pEuewrLufVorwegabschlagGr20BisKleiner90SwSat +
                    pEuewrLufVorwegabschlagGr20BisKleiner90SwVzgd +
                    pEuewrLufVorwegabschlagGr20BisKleiner90SwVm +
                    pInlNiNoAntVorwegabschlagBis20SwSat +
                    pInlNiNoAntVorwegabschlagBis20SwVzgd +
                    pInlNiNoAntVorwegabschlagBis20SwVm +
                    pInlNiNoAntVorwegabschlagGr20BisKleiner90SwSat +
                    pInlNiNoAntVorwegabschlagGr20BisKleiner90SwVzgd +
                    pInlNiNoAntVorwegabschlagGr20BisKleiner90SwVm +
                    pEuewrNiNoAntVorwegabschlagBis20SwSat +
                    pEuewrNiNoAntVorwegabschlagBis20SwVzgd +
                    pEuewrNiNoAntVorwegabschlagBis20SwVm +
                    pEuewrNiNoAntVorwegabschlagGr20BisKleiner90SwSat +
                    pEuewrNiNoAntVorwegabschlagGr20BisKleiner90SwVzgd +
                    pEuewrNiNoAntVorwegabschlagGr20BisKleiner90SwVm;
            }
            else
            {
                // Keeps the group order of the other branch, reduced to the band up to 20. Amounts
                // passed for the wider band do not change the result.
                summ = pInlBetriebVorwegabschlagBis20SwSat +
                    pInlBetriebVorwegabschlagBis20SwVzgd +
                    pInlBetriebVorwegabschlagBis20SwVm +
                    pEuewrBetriebVorwegabschlagBis20SwSat +
                    pEuewrBetriebVorwegabschlagBis20SwVzgd +
                    pEuewrBetriebVorwegabschlagBis20SwVm +
                    pInlLufVorwegabschlagBis20SwSat +
                    pInlLufVorwegabschlagBis20SwVzgd +
                    pInlLufVorwegabschlagBis20SwVm +
                    pEuewrLufVorwegabschlagBis20SwSat +
                    pEuewrLufVorwegabschlagBis20SwVzgd +
                    pEuewrLufVorwegabschlagBis20SwVm +
                    pInlNiNoAntVorwegabschlagBis20SwSat +
                    pInlNiNoAntVorwegabschlagBis20SwVzgd +
                    pInlNiNoAntVorwegabschlagBis20SwVm +
                    pEuewrNiNoAntVorwegabschlagBis20SwSat +
                    pEuewrNiNoAntVorwegabschlagBis20SwVzgd +
                    pEuewrNiNoAntVorwegabschlagBis20SwVm;
            }
            return summ;
        }

        /// <summary>
        /// Adds the quota-scaled total from BerechneSummeVorwegabschlaegeRw to the unscaled total
        /// from BerechneVorwegabschlaegeAusVerfueg. The sum is recorded only when it is positive
        /// but is returned in every case, so a zero or negative total reaches the caller but not
        /// the store.
        /// </summary>
        public decimal BerechneVorwegabschlaegeRwUndVerfueg(decimal summeVorwegabschlaegeRw, decimal summeVorwegabschlaegeVerfueg)
        {
            decimal summ = summeVorwegabschlaegeRw + summeVorwegabschlaegeVerfueg;
            if (summ > 0)
                this.BerechneteWerteErbSt.AddVorwegabschlaegeRwUndVerfueg(summ);
            return summ;
        }

        /// <summary>
        /// Gathers the 13a base amounts per asset group and band from eighteen Berechne helpers. It
        /// combines them into a 13a estate value and, on the 100 % path, a separate NiBeg13a value,
        /// then scales three totals by the heir's quota. IsDKlausel goes to three of the helpers,
        /// selects the branch below and is recorded with the result.
        /// </summary>
        internal ErbStBasisVerschonungsabschlag13aErbanfall BerechneBasisVerschonungsabschlag13aErbanfall(ErbStInput erbStInput, bool IsDKlausel)
        {
            Guard.ArgumentNotNull(erbStInput, "erbStInput");
            ErbStBasisVerschonungsabschlag13aErbanfall erbStBasisVerschonungsabschlag13aErbanfall = new ErbStBasisVerschonungsabschlag13aErbanfall();
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlLufVerwaltVermBis20 = this.BerechneBeg13aInlLufVerwaltVermBis20();
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlLufVerwaltVermGr20BisKleiner90 = this.BerechneBeg13aInlLufVerwaltVermGr20BisKleiner90();
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrLufVerwaltVermBis20 = this.BerechneBeg13aEuewrLufVerwaltVermBis20();
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrLufVerwaltVermGr20BisKleiner90 = this.BerechneBeg13aEuewrLufVerwaltVermGr20BisKleiner90();
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlGrund = this.BerechneBeg13aInlGrund();
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrGrund = this.BerechneBeg13aEuewrGrund();
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlBetriebVerwaltVermBis20 = this.BerechneBeg13aInlBetriebVerwaltVermBis20();
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlBetriebVerwaltVermGr20BisKleiner90 = this.BerechneBeg13aInlBetriebVerwaltVermGr20BisKleiner90(IsDKlausel);
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrBetriebVerwaltVermBis20 = this.BerechneBeg13aEuewrBetriebVerwaltVermBis20();
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90 = this.BerechneBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90();
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlNiNoAntVerwaltVermBis20 = this.BerechneBeg13aInlNiNoAntVerwaltVermBis20();
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90 = this.BerechneBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90();
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrNiNoAntVerwaltVermBis20 = this.BerechneBeg13aEuewrNiNoAntVerwaltVermBis20();
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90 = this.BerechneBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90(IsDKlausel);
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlNoAntVerwaltVermBis20 = this.BerechneBeg13aInlNoAntVerwaltVermBis20();
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlNoAntVerwaltVermGr20BisKleiner90 = this.BerechneBeg13aInlNoAntVerwaltVermGr20BisKleiner90();
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrNoAntVerwaltVermBis20 = this.BerechneBeg13aEuewrNoAntVerwaltVermBis20();
            erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90 = this.BerechneBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90(IsDKlausel);

            // AUSLAGERUNG Beg13aVermoegenAusErbanfallSw und  NiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw
            if (!erbStInput.IsOptionsantrag13a100Prozent || (erbStInput.IsOptionsantrag13a100Prozent & IsDKlausel))
            {
                erbStBasisVerschonungsabschlag13aErbanfall.Beg13aVermoegenAusErbanfallSw = this.BerechneBeg13aVermBisKleiner90FuerErbanfall85ProzBeguenstigt(
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlLufVerwaltVermBis20,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlLufVerwaltVermGr20BisKleiner90,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrLufVerwaltVermBis20,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrLufVerwaltVermGr20BisKleiner90,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlGrund,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrGrund,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlBetriebVerwaltVermBis20,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlBetriebVerwaltVermGr20BisKleiner90,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrBetriebVerwaltVermBis20,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlNiNoAntVerwaltVermBis20,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrNiNoAntVerwaltVermBis20,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlNoAntVerwaltVermBis20,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlNoAntVerwaltVermGr20BisKleiner90,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrNoAntVerwaltVermBis20,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90);

                // Beg13aVermFuerAntrag13cMitOptionAuf100ProzGr20Kl90 is not assigned in this
                // branch and keeps the value the new object starts with. Its scaled share below is
                // computed from that value.
                erbStBasisVerschonungsabschlag13aErbanfall.NiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw = 0M;
            }
            else
            {
                // On the 100 % path, the band-up-to-20 amounts and the two Grund amounts form the
                // 13a value. The eight amounts of the band from over 20 to under 90 form the
                // NiBeg13a value instead.
                erbStBasisVerschonungsabschlag13aErbanfall.Beg13aVermoegenAusErbanfallSw = this.BerechneBeg13aVermBis20FuerErbanfall100ProzBeguenstigt(
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlLufVerwaltVermBis20,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrLufVerwaltVermBis20,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlGrund,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrGrund,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlBetriebVerwaltVermBis20,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrBetriebVerwaltVermBis20,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlNiNoAntVerwaltVermBis20,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrNiNoAntVerwaltVermBis20,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlNoAntVerwaltVermBis20,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrNoAntVerwaltVermBis20);
                erbStBasisVerschonungsabschlag13aErbanfall.NiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw = this.BerechneNiBeg13aVermGr20BisKleiner90FuerErbanfall100ProzBeguenstigt(
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlLufVerwaltVermGr20BisKleiner90,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrLufVerwaltVermGr20BisKleiner90,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlBetriebVerwaltVermGr20BisKleiner90,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aInlNoAntVerwaltVermGr20BisKleiner90,
                    erbStBasisVerschonungsabschlag13aErbanfall.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90);
                // The 13c value combines both parts of the 100 % path. Example: 13a 800000 and
                // NiBeg13a 150000 give 950000.
                erbStBasisVerschonungsabschlag13aErbanfall.Beg13aVermFuerAntrag13cMitOptionAuf100ProzGr20Kl90 = erbStBasisVerschonungsabschlag13aErbanfall.Beg13aVermoegenAusErbanfallSw + erbStBasisVerschonungsabschlag13aErbanfall.NiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw;
            }
            // All three totals are scaled through BerechneAnteil with the quota from erbStInput,
            // including those left at 0 or unset in the first branch. Every share property is
            // therefore filled on both paths.
            erbStBasisVerschonungsabschlag13aErbanfall.PBeg13aVermoegenAusErbanfallSw = this.BerechneAnteil(erbStBasisVerschonungsabschlag13aErbanfall.Beg13aVermoegenAusErbanfallSw, erbStInput.ErbquoteZaehler, erbStInput.ErbquoteNenner);
            erbStBasisVerschonungsabschlag13aErbanfall.PBeg13aVermFuerAntrag13cMitOptionAuf100ProzGr20Kl90 = this.BerechneAnteil(erbStBasisVerschonungsabschlag13aErbanfall.Beg13aVermFuerAntrag13cMitOptionAuf100ProzGr20Kl90, erbStInput.ErbquoteZaehler, erbStInput.ErbquoteNenner);
            erbStBasisVerschonungsabschlag13aErbanfall.PNiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw = this.BerechneAnteil(erbStBasisVerschonungsabschlag13aErbanfall.NiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw, erbStInput.ErbquoteZaehler, erbStInput.ErbquoteNenner);

            // The object is recorded with IsDKlausel only after the three shares are set, so the
            // store receives the final figures.
            this.BerechneteWerteErbSt.AddBasisVerschonungsabschlag13aErbanfallToHash(erbStBasisVerschonungsabschlag13aErbanfall, IsDKlausel);
            return erbStBasisVerschonungsabschlag13aErbanfall;
        }
    }
}
