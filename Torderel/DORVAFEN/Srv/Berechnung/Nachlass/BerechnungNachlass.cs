/*
 * Works out the values of an estate in a fixed sequence and records each one in a single
 * BerechneteWerteNachlass object, which Start returns. Start first totals the assets, the
 * decedent's debts and the funeral-related costs. For the two property regimes it handles, it gets
 * the spouse's accrued gain from BerechnungZugewinn and derives the estate used for
 * compulsory-share claims. It then subtracts the settlement, the compulsory shares, the bequests
 * and the conditions. Each Berechne method returns its figure and also records it, and
 * ZugewinnInput, ResultGueterZugewinn and IsAusschlagungEhegatte carry state from the first half
 * of Start into the second.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Zugewinn;
using Torderel.Framework.Diagnostics;
using BerechnungZugewinn = Torderel.DORVAFEN.Srv.Zugewinn.BerechnungZugewinn;

namespace Torderel.DORVAFEN.Srv.Berechnung.Nachlass
{
    /// <summary>
    /// BerechnungNachlass berechnet die Werte einzelner Vermögensgegenstände ohne Berücksichtigungen von Steuern
    /// etc.
    /// Die Berechnung wird auf Basis der Vermögenswerte und des Güterstandes durchgeführt.
    /// </summary>
    public sealed class BerechnungNachlass : IBerechnungNachlass
    {
        /// <summary>
        /// Set only by the constructor that takes a WorkContextKeys, and handed on to
        /// BerechnungZugewinn in Start; after the parameterless constructor it stays null.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private WorkContextKeys WorkContext { get; set; }

        /// <summary>
        /// Start assigns this before either calculation half runs, and
        /// StartNachlassMitGueterrechtlichenZugewinnausgleich reads it; calling that method
        /// directly without a prior Start passes whatever was last set here, or null.
        /// </summary>
        public ZugewinnInput ZugewinnInput { get; set; }

        /// <summary>
        /// Holds the spouse's actual accrued gain from BerechnungZugewinn, or zero when the
        /// property regime is neither ZugewinnAusgleich nor Guetertrennung. Start must set it
        /// before the second calculation half, which reads it for the accrued-gain settlement.
        /// </summary>
        public decimal ResultGueterZugewinn { get; set; }

        /// <summary>
        /// Copied from zugewinnInput.Gatte.IsAusschlagung in Start; it decides whether the accrued
        /// gain is also subtracted from the estate used for compulsory-share claims.
        /// </summary>
        public bool IsAusschlagungEhegatte { get; set; }

        /// <summary>
        /// Exposes the one record object of this instance; Start returns this same object, so
        /// callers and the Berechne methods all see one set of values.
        /// </summary>
        public BerechneteWerteNachlass BerechneteWerteNachlass
        {
            get { return berechneteWerteNachlass; }
        }

        /// <summary>
        /// Created once per instance and never replaced, so every Add...ToHash call and every
        /// result assignment lands in this object; running Start twice on one instance writes into
        /// the same record rather than a fresh one.
        /// </summary>
        private readonly BerechneteWerteNachlass berechneteWerteNachlass = new BerechneteWerteNachlass();

        public BerechnungNachlass()
        {
        }

        /// <summary>
        /// Keeps the work context only so that the accrued-gain calculation started from Start
        /// receives it.
        /// </summary>
        public BerechnungNachlass(WorkContextKeys workContext)
        {
            WorkContext = workContext;
        }

        /// <summary>
        /// Berechnung vom Nachlass und der Berechneten veränderter Nachlass
        /// </summary>
        /// <param name="nachlassInput">Hier sind die Eingabe Parameter von dem Nachlassberechnung gegeben.</param>
        /// <param name="reinwertInput">Sind Verwendet um neu Ergebnis Hash Table zu erstellen, dort sind aber nur
        /// Input Werte vorhanden.</param>
        /// <param name="zugewinnInput">Eingabewerte der Zugewinnberechnung.</param>
        /// <returns>Diese Werte die Ergeben sind werden zurückgegeben in Result Hash Table</returns>
        public IBerechneteWerteNachlass Start(NachlassInput nachlassInput, ReinwertInput reinwertInput,
            ZugewinnInput zugewinnInput)
        {
            // Only zugewinnInput is checked here because it is read directly below; the called
            // methods check nachlassInput and result.
            Guard.ArgumentNotNull(zugewinnInput, nameof(zugewinnInput));
            ZugewinnInput = zugewinnInput;
            var result = BerechneteWerteNachlass;
            // Headings go into the record first, so they come before every value entry that the
            // following steps add.
            result.AddUeberschriftenToHash();
            // Fills GesamtwertVerm, GesamtwertDerErblasserschulden,
            // VorlaeufigerNettowertDesNachlassesVw and Bestattungskosten on result; the
            // compulsory-share step below reads the last two, so this call has to come first.
            StartNachlassOhneGueterrechtlichenZugewinnausgleich(nachlassInput, result);

            // Only these two property regimes run the accrued-gain calculation. For any other
            // regime the accrued gain is zero, so both later subtractions that use it have no
            // effect.
            if (zugewinnInput.Gueterstand == Gueterstand.Zugewinn ||
                zugewinnInput.Gueterstand == Gueterstand.Guetertrennung)
            {
                var berechnungZugewinn = new BerechnungZugewinn(WorkContext);
                // Receives the same three inputs as Start; only the actual accrued gain is taken
                // from its result, and none of its other values is used here.
                var berechneteWerteZugewinn = berechnungZugewinn.Start(zugewinnInput, nachlassInput, reinwertInput);
                ResultGueterZugewinn = berechneteWerteZugewinn.ResultDerZugewinnberechnung.ResultGueterZugewinn.GueterTatsZugewinn;
            }
            else
            {
                ResultGueterZugewinn = decimal.Zero;
            }

            IsAusschlagungEhegatte = zugewinnInput.Gatte.IsAusschlagung;
            // Example with the spouse disclaiming: a preliminary net value of 380,000, funeral
            // costs of 5,000, a cost reimbursement of 1,000 and an accrued gain of 40,000 give
            // 380,000 − 5,000 + 1,000 − 40,000 = 336,000. This value is stored and recorded, but
            // the net-value step below uses the entered compulsory-share amount rather than this
            // figure.
            result.NachlassFuerPflichtteilsanspruch = BerechneNachlassFuerPflichtteilsanspruch(result.VorlaeufigerNettowertDesNachlassesVw, result.Bestattungskosten,
                ResultGueterZugewinn, IsAusschlagungEhegatte);

            // Must run last: it reads the ResultGueterZugewinn and ZugewinnInput set above,
            // together with the preliminary net value and funeral costs already on result.
            StartNachlassMitGueterrechtlichenZugewinnausgleich(nachlassInput, result);
            return result;
        }

        /// <summary>
        /// Values are assigned to the result passed in, while all recording goes to this instance's
        /// BerechneteWerteNachlass; in Start both are the same object.
        /// </summary>
        public void StartNachlassOhneGueterrechtlichenZugewinnausgleich(NachlassInput nachlassInput,
            BerechneteWerteNachlass result)
        {
            Guard.ArgumentNotNull(nachlassInput, nameof(nachlassInput));
            Guard.ArgumentNotNull(result, nameof(result));

            // Both totals must exist before the preliminary net value is formed, because it reads
            // GesamtwertVermVw and ErblasserschuldenVw from them.
            result.GesamtwertVerm = StartVermoegen(nachlassInput);
            result.GesamtwertDerErblasserschulden = StartGesamtwertDerErblasserschulden(nachlassInput);


            // Assets minus debts, with no lower bound: 500,000 of assets and 120,000 of debts give
            // 380,000. Debts above the assets give a negative preliminary net value, which flows
            // unchanged into all later steps.
            result.VorlaeufigerNettowertDesNachlassesVw =
                vorlaeufigerNettowertDesNachlassesSw(result.GesamtwertVerm.GesamtwertVermVw, result.GesamtwertDerErblasserschulden.Erblasserschulden.ErblasserschuldenVw);

            BerechneteWerteNachlass.AddNachlassVorlNettowertDesNachlassesToHash(result.VorlaeufigerNettowertDesNachlassesVw);

            // Funeral costs are not part of the preliminary net value. They are subtracted later,
            // in full for the net value and only in part for the compulsory-share estate.
            result.Bestattungskosten = StartBestattungskosten(nachlassInput);
        }

        /// <summary>
        /// A plain subtraction that touches no instance state; the result is neither stored nor
        /// recorded here.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public decimal vorlaeufigerNettowertDesNachlassesSw(decimal gesamtwertDesVermoegensVw, decimal erblasserschuldenVw)
        {
            return gesamtwertDesVermoegensVw - erblasserschuldenVw;
        }

        /// <summary>
        /// The order inside matters: the net value needs the accrued-gain settlement and the
        /// compulsory shares, and the remainder to be divided needs the net value.
        /// </summary>
        public void StartNachlassMitGueterrechtlichenZugewinnausgleich(NachlassInput nachlassInput,
            BerechneteWerteNachlass result)
        {
            Guard.ArgumentNotNull(nachlassInput, nameof(nachlassInput));
            Guard.ArgumentNotNull(result, nameof(result));

            // The settlement amount is filled in only when the spouse disclaimed or was
            // disinherited; otherwise the returned object stays as constructed.
            result.GueterZugewinnausgleich = BerechneNachlassGueterZugewinnausgleich(nachlassInput, ResultGueterZugewinn, ZugewinnInput);
            // Compulsory shares come straight from the entered PflichtteilVw, not from the
            // compulsory-share estate computed in Start.
            result.Pflichtteilsansprueche = BerechnePflichtteil(nachlassInput);
            result.NettowertDesNachlasses = StartNettowertDesNachlasses(result.VorlaeufigerNettowertDesNachlassesVw, result.Bestattungskosten,
                result.Pflichtteilsansprueche, result.GueterZugewinnausgleich);
            result.NachErbquoteZuVerteilenderNachlass =
                StartNachErbquoteZuVerteilenderNachlass(result.NettowertDesNachlasses, nachlassInput);
        }

        /// <summary>
        /// Records each asset category's AbzueglichVzgdSat value one by one, then passes the same
        /// 28 values to BerechneGesamtwertDesVermoegens, which records the totals and returns the
        /// object this method passes back.
        /// </summary>
        public NachlassGesamtwertVerm StartVermoegen(NachlassInput nachlassInput)
        {
            Guard.ArgumentNotNull(nachlassInput, nameof(nachlassInput));
            // Serves only as a holder for the total; the caller gets the NachlassGesamtwertVerm
            // stored in it, not this object.
            var result = new NachlassBerechneteWerteVermoegen();

            BerechneteWerteNachlass.AddNachlassInlLufToHash(nachlassInput.InlLufVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassEuewrLufToHash(nachlassInput.EuewrLufVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassAuslLufToHash(nachlassInput.AuslLufVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassInlGrundToHash(nachlassInput.InlGrundVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassEuewrGrundToHash(nachlassInput.EuewrGrundVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassAuslGrundToHash(nachlassInput.AuslGrundVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassInlBetriebToHash(nachlassInput.InlBetriebVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassEuewrBetriebToHash(nachlassInput.EuewrBetriebVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassAuslBetriebToHash(nachlassInput.AuslBetriebVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassAbfindBetriebToHash(nachlassInput.AbfindungBetriebVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassInlNiNoAntToHash(nachlassInput.InlNiNoAntVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassEuewrNiNoAntToHash(nachlassInput.EuewrNiNoAntVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassAuslNiNoAntToHash(nachlassInput.AuslNiNoAntVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassAbfindNiNoAntToHash(nachlassInput.AbfindungNiNoAntVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassInlNoAntToHash(nachlassInput.InlNoAntVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassEuewrNoAntToHash(nachlassInput.EuewrNoAntVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassAuslNoAntToHash(nachlassInput.AuslNoAntVw.AbzueglichVzgdSat);
            // Domestic and foreign Wertpapi values share one record entry but stay two separate
            // summands in the total.
            BerechneteWerteNachlass.AddNachlassWertpapiToHash(nachlassInput.InlWertpapiVw.AbzueglichVzgdSat,
                  nachlassInput.AuslWertpapiVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassKapforderToHash(nachlassInput.KapforderVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassVersicherToHash(nachlassInput.VersicherVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassRentenToHash(nachlassInput.RentenVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassZahlmitToHash(nachlassInput.ZahlmitVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassEdelmetToHash(nachlassInput.EdelmetVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassHausratToHash(nachlassInput.HausratVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassAndBeweglKoerperlGgstToHash(nachlassInput
                .AndBeweglKoerperlGgstVw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassAndGgst1312ToHash(nachlassInput.AndGgst1312Vw.AbzueglichVzgdSat);
            BerechneteWerteNachlass.AddNachlassRechteToHash(nachlassInput.RechteVw.AbzueglichVzgdSat);

            // The arguments are positional and all decimal, so their order must match the
            // parameter list exactly. A swap still compiles, and if it crosses the boundary
            // between the first 17 and the last 11 values it moves an amount into or out of
            // UebrVermVw.
            result.GesamtwertDesVermoegens = BerechneGesamtwertDesVermoegens(
            nachlassInput.InlLufVw.AbzueglichVzgdSat, nachlassInput.EuewrLufVw.AbzueglichVzgdSat, nachlassInput.AuslLufVw.AbzueglichVzgdSat, nachlassInput.InlGrundVw.AbzueglichVzgdSat, nachlassInput.EuewrGrundVw.AbzueglichVzgdSat,
            nachlassInput.AuslGrundVw.AbzueglichVzgdSat, nachlassInput.InlBetriebVw.AbzueglichVzgdSat, nachlassInput.EuewrBetriebVw.AbzueglichVzgdSat, nachlassInput.AuslBetriebVw.AbzueglichVzgdSat, nachlassInput.AbfindungBetriebVw.AbzueglichVzgdSat,
            nachlassInput.InlNiNoAntVw.AbzueglichVzgdSat, nachlassInput.EuewrNiNoAntVw.AbzueglichVzgdSat, nachlassInput.AuslNiNoAntVw.AbzueglichVzgdSat, nachlassInput.AbfindungNiNoAntVw.AbzueglichVzgdSat, nachlassInput.InlNoAntVw.AbzueglichVzgdSat,
            nachlassInput.EuewrNoAntVw.AbzueglichVzgdSat, nachlassInput.AuslNoAntVw.AbzueglichVzgdSat, nachlassInput.InlWertpapiVw.AbzueglichVzgdSat, nachlassInput.AuslWertpapiVw.AbzueglichVzgdSat, nachlassInput.KapforderVw.AbzueglichVzgdSat,
            nachlassInput.VersicherVw.AbzueglichVzgdSat, nachlassInput.RentenVw.AbzueglichVzgdSat, nachlassInput.ZahlmitVw.AbzueglichVzgdSat, nachlassInput.EdelmetVw.AbzueglichVzgdSat, nachlassInput.HausratVw.AbzueglichVzgdSat,
            nachlassInput.AndBeweglKoerperlGgstVw.AbzueglichVzgdSat, nachlassInput.AndGgst1312Vw.AbzueglichVzgdSat, nachlassInput.RechteVw.AbzueglichVzgdSat);
            return result.GesamtwertDesVermoegens;
        }

        /// <summary>
        /// Every category debt object is built and assigned before BerechneErblasserschulden runs,
        /// because that method reads each of them from the result; calling it earlier would read
        /// members not yet assigned.
        /// </summary>
        public NachlassGesamtwertDerErblasserschulden StartGesamtwertDerErblasserschulden(NachlassInput nachlassInput)
        {
            var result = new NachlassGesamtwertDerErblasserschulden();
            result.SchuldGrund = BerechneSchuldGrund(nachlassInput);
            result.SchuldNiNoAnt = BerechneSchuldNiNoAnt(nachlassInput);
            result.SchuldNoAnt = BerechneSchuldNoAnt(nachlassInput);
            result.SchuldAndBeweglKoerperlGgst = BerechneSchuldAndBeweglKoerperlGgst(nachlassInput);
            result.SchuldAndGgst1312 = BerechneSchuldAndGgst1312(nachlassInput);
            result.SchuldSonstige = BerechneSchuldSonstige(nachlassInput);
            result.Lasten = BerechneLasten(nachlassInput);
            result.Erblasserschulden = BerechneErblasserschulden(result);

            return result;
        }

        /// <summary>
        /// All the work and recording for the funeral costs happens in BerechneBestattungskosten.
        /// </summary>
        public NachlassBestattungskosten StartBestattungskosten(NachlassInput nachlassInput)
        {
            return BerechneBestattungskosten(nachlassInput);
        }

        public NachlassPflichtteilsansprueche StartPflichtteilsansprueche(NachlassInput nachlassInput)
        {
            var pflichtteil = new NachlassPflichtteilsansprueche();
        BerechneteWerteNachlass.Pflichtteilsansprueche = BerechnePflichtteil(nachlassInput);

            return BerechneteWerteNachlass.Pflichtteilsansprueche;
        }

        /// <summary>
        /// Checks the two objects it reads; BerechneNettowertDesNachlasses checks the accrued-gain
        /// settlement.
        /// </summary>
        public NachlassNettowertDesNachlasses StartNettowertDesNachlasses(
            decimal vorlaeufigerNettowertDesNachlassesSw, NachlassBestattungskosten bestattungskosten,
            NachlassPflichtteilsansprueche pflichtteilsansprueche, NachlassGueterZugewinnausgleich gueterZugewinnausgleich)
        {
            Guard.ArgumentNotNull(bestattungskosten, nameof(bestattungskosten));
            Guard.ArgumentNotNull(pflichtteilsansprueche, nameof(pflichtteilsansprueche));

            return BerechneNettowertDesNachlasses(vorlaeufigerNettowertDesNachlassesSw, bestattungskosten, pflichtteilsansprueche, gueterZugewinnausgleich);
        }

        /// <summary>
        /// Bequests of items, other bequests and conditions are computed and recorded in that
        /// order, then subtracted from the net value; the returned object carries only the
        /// remainder.
        /// </summary>
        public NachlassNachErbquoteZuVerteilenderNachlass StartNachErbquoteZuVerteilenderNachlass(
            NachlassNettowertDesNachlasses nettowertDesNachlasses, NachlassInput nachlassInput)
        {
            var result = new NachlassNachErbquoteZuVerteilenderNachlass();

            var sachvermaecht = BerechneSachvermaecht(nachlassInput);
            var andVermaecht = BerechneAndVermaecht(nachlassInput);
            var auflagen = BerechneAuflagen(nachlassInput);

            result.NachErbquoteZuVerteilenderNachlassVw =
                BerechneNachErbquoteZuVerteilenderNachlass(nettowertDesNachlasses, sachvermaecht, andVermaecht, auflagen);

            return result;
        }

        /// <summary>
        /// UebrVermVw collects the 11 asset kinds from inlWertpapi to rechte. GesamtwertVermVw adds
        /// the 17 Luf, Grund, Betrieb, NiNoAnt and NoAnt categories to that subtotal, so each of
        /// the 28 values is counted exactly once.
        /// </summary>
        public NachlassGesamtwertVerm BerechneGesamtwertDesVermoegens(decimal inlLufOhneVzgdSatVw,
            decimal euewrLufOhneVzgdSatVw, decimal auslLufOhneVzgdSatVw, decimal inlGrundOhneVzgdSatVw,
            decimal euewrGrundOhneVzgdSatVw, decimal auslGrundOhneVzgdSatVw, decimal inlBetriebOhneVzgdSatVw,
            decimal euewrBetriebOhneVzgdSatVw, decimal auslBetriebOhneVzgdSatVw, decimal abfindBetriebOhneVzgdSatVw,
            decimal inlNiNoAntOhneVzgdSatVw, decimal euewrNiNoAntOhneVzgdSatVw, decimal auslNiNoAntOhneVzgdSatVw,
            decimal abfindNiNoAntOhneVzgdSatVw, decimal inlNoAntOhneVzgdSatVw, decimal euewrNoAntOhneVzgdSatVw,
            decimal auslNoAntOhneVzgdSatVw, decimal inlWertpapiOhneVzgdSatVw, decimal auslWertpapiOhneVzgdSatVw,
            decimal kapforderOhneVzgdSatVw, decimal versicherOhneVzgdSatVw,
            decimal rentenOhneVzgdSatVw, decimal zahlmitOhneVzgdSatVw, decimal edelmetOhneVzgdSatVw,
            decimal hausratOhneVzgdSatVw, decimal andBeweglKoerperlGgstOhneVzgdSatVw,
            decimal andGgst1312OhneVzgdSatVw, decimal rechteOhneVzgdSatVw)
        {
            var result = new NachlassGesamtwertVerm { UebrVermVw = inlWertpapiOhneVzgdSatVw + auslWertpapiOhneVzgdSatVw + kapforderOhneVzgdSatVw + versicherOhneVzgdSatVw +
                                       rentenOhneVzgdSatVw + zahlmitOhneVzgdSatVw + edelmetOhneVzgdSatVw + hausratOhneVzgdSatVw +
                                       andBeweglKoerperlGgstOhneVzgdSatVw + andGgst1312OhneVzgdSatVw + rechteOhneVzgdSatVw};
            // Example: if the 17 categories sum to 420,000 and the subtotal UebrVermVw is 80,000,
            // GesamtwertVermVw is 500,000.
            result.GesamtwertVermVw = inlLufOhneVzgdSatVw +
                                    euewrLufOhneVzgdSatVw +
                                    auslLufOhneVzgdSatVw +
                                    inlGrundOhneVzgdSatVw +
                                    euewrGrundOhneVzgdSatVw +
                                    auslGrundOhneVzgdSatVw +
                                    inlBetriebOhneVzgdSatVw +
                                    euewrBetriebOhneVzgdSatVw +
                                    auslBetriebOhneVzgdSatVw +
                                    abfindBetriebOhneVzgdSatVw +
                                    inlNiNoAntOhneVzgdSatVw +
                                    euewrNiNoAntOhneVzgdSatVw +
                                    auslNiNoAntOhneVzgdSatVw +
                                    abfindNiNoAntOhneVzgdSatVw +
                                    inlNoAntOhneVzgdSatVw +
                                    euewrNoAntOhneVzgdSatVw +
                                    auslNoAntOhneVzgdSatVw +
                                    result.UebrVermVw;
            // The whole object, subtotal included, is recorded before it goes back to
            // StartVermoegen.
            BerechneteWerteNachlass.AddNachlassGesamtwertVermToHash(result);

            return result;
        }

        /// <summary>
        /// Groups the three Grund debts into one object. Each part is computed and recorded by its
        /// own public method, so the record gets three separate entries.
        /// </summary>
        private NachlassSchuldGrund BerechneSchuldGrund(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            return new NachlassSchuldGrund()
            {
                WerteSchuldInlGrund = BerechneSchuldInlGrund(nachlassGegenstaende),
                WerteSchuldEuewrGrund = BerechneSchuldEuewrGrund(nachlassGegenstaende),
                WerteSchuldAuslGrund = BerechneSchuldAuslGrund(nachlassGegenstaende)
            };
        }

        /// <summary>
        /// Copies the entered SchuldInlGrundVw.AbzueglichVzgdSat into its own result type and
        /// records it. Nothing else is adjusted, so the debt counts at exactly the entered amount.
        /// </summary>
        public NachlassSchuldInlGrund BerechneSchuldInlGrund(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            var result = new NachlassSchuldInlGrund { SchuldInlGrundOhneVzgdSatVw = nachlassGegenstaende.SchuldInlGrundVw.AbzueglichVzgdSat };
            BerechneteWerteNachlass.AddNachlassSchuldInlGrundToHash(result);

            return result;
        }

        /// <summary>
        /// Follows the same pattern as BerechneSchuldInlGrund, reading SchuldEuewrGrundVw.
        /// </summary>
        public NachlassSchuldEuewrGrund BerechneSchuldEuewrGrund(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            var result = new NachlassSchuldEuewrGrund() { SchuldEuewrGrundOhneVzgdSatVw = nachlassGegenstaende.SchuldEuewrGrundVw.AbzueglichVzgdSat };
            BerechneteWerteNachlass.AddNachlassSchuldEuewrGrundToHash(result);

            return result;
        }

        /// <summary>
        /// Follows the same pattern, reading SchuldAuslGrundVw.
        /// </summary>
        public NachlassSchuldAuslGrund BerechneSchuldAuslGrund(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            var result = new NachlassSchuldAuslGrund { SchuldAuslGrundOhneVzgdSatVw = nachlassGegenstaende.SchuldAuslGrundVw.AbzueglichVzgdSat };
            BerechneteWerteNachlass.AddNachlassSchuldAuslGrundToHash(result);

            return result;
        }


        /// <summary>
        /// Groups the three NiNoAnt debts in the same way that BerechneSchuldGrund groups the Grund
        /// debts.
        /// </summary>
        private NachlassSchuldNiNoAnt BerechneSchuldNiNoAnt(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            return new NachlassSchuldNiNoAnt()
            {
                WerteSchuldInlNiNoAnt = BerechneSchuldInlNiNoAnt(nachlassGegenstaende),
                WerteSchuldEuewrNiNoAnt = BerechneSchuldEuewrNiNoAnt(nachlassGegenstaende),
                WerteSchuldAuslNiNoAnt = BerechneSchuldAuslNiNoAnt(nachlassGegenstaende)
            };
        }

        /// <summary>
        /// Takes and records the entered amount unchanged, like the Grund debts.
        /// </summary>
        public NachlassSchuldInlNiNoAnt BerechneSchuldInlNiNoAnt(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            var result = new NachlassSchuldInlNiNoAnt { SchuldInlNiNoAntOhneVzgdSatVw = nachlassGegenstaende.SchuldInlNiNoAntVw.AbzueglichVzgdSat };
            BerechneteWerteNachlass.AddNachlassSchuldInlNiNoAntToHash(result);

            return result;
        }

        public NachlassSchuldEuewrNiNoAnt BerechneSchuldEuewrNiNoAnt(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            var result = new NachlassSchuldEuewrNiNoAnt { SchuldEuewrNiNoAntOhneVzgdSatVw = nachlassGegenstaende.SchuldEuewrNiNoAntVw.AbzueglichVzgdSat };
            BerechneteWerteNachlass.AddNachlassSchuldEuewrNiNoAntToHash(result);

            return result;
        }

        public NachlassSchuldAuslNiNoAnt BerechneSchuldAuslNiNoAnt(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            var result = new NachlassSchuldAuslNiNoAnt { SchuldAuslNiNoAntOhneVzgdSatVw = nachlassGegenstaende.SchuldAuslNiNoAntVw.AbzueglichVzgdSat };
            BerechneteWerteNachlass.AddNachlassSchuldAuslNiNoAntToHash(result);

            return result;
        }

        /// <summary>
        /// Groups the NoAnt debts; with the Grund and NiNoAnt groups these supply nine of the
        /// thirteen summands of the total debts.
        /// </summary>
        private NachlassSchuldNoAnt BerechneSchuldNoAnt(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            return new NachlassSchuldNoAnt()
            {
                WerteSchuldInlNoAnt = BerechneSchuldInlNoAnt(nachlassGegenstaende),
                WerteSchuldEuewrNoAnt = BerechneSchuldEuewrNoAnt(nachlassGegenstaende),
                WerteSchuldAuslNoAnt = BerechneSchuldAuslNoAnt(nachlassGegenstaende)
            };
        }

        public NachlassSchuldInlNoAnt BerechneSchuldInlNoAnt(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            var result = new NachlassSchuldInlNoAnt { SchuldInlNoAntOhneVzgdSatVw = nachlassGegenstaende.SchuldInlNoAntVw.AbzueglichVzgdSat };
            BerechneteWerteNachlass.AddNachlassSchuldInlNoAntToHash(result);

            return result;
        }

        public NachlassSchuldEuewrNoAnt BerechneSchuldEuewrNoAnt(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            var result = new NachlassSchuldEuewrNoAnt { SchuldEuewrNoAntOhneVzgdSatVw = nachlassGegenstaende.SchuldEuewrNoAntVw.AbzueglichVzgdSat };
            BerechneteWerteNachlass.AddNachlassSchuldEuewrNoAntToHash(result);

            return result;
        }

        public NachlassSchuldAuslNoAnt BerechneSchuldAuslNoAnt(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            var result = new NachlassSchuldAuslNoAnt { SchuldAuslNoAntOhneVzgdSatVw = nachlassGegenstaende.SchuldAuslNoAntVw.AbzueglichVzgdSat };
            BerechneteWerteNachlass.AddNachlassSchuldAuslNoAntToHash(result);

            return result;
        }

        /// <summary>
        /// A single debt category with no Inl, Euewr or Ausl split; its value is taken as entered.
        /// </summary>
        public NachlassSchuldAndBeweglKoerperlGgst BerechneSchuldAndBeweglKoerperlGgst(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            var result = new NachlassSchuldAndBeweglKoerperlGgst
            {
                SchuldAndBeweglKoerperlGgstOhneVzgdSatVw = nachlassGegenstaende.SchuldAndBeweglKoerperlGgstVw.AbzueglichVzgdSat
            };
            BerechneteWerteNachlass.AddNachlassSchuldAndBeweglKoerperlGgstToHash(result);

            return result;
        }

        /// <summary>
        /// Taken as entered, and counted as one summand of the thirteen-part debt total.
        /// </summary>
        public NachlassSchuldAndGgst1312 BerechneSchuldAndGgst1312(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            var result = new NachlassSchuldAndGgst1312 { SchuldAndGgst1312OhneVzgdSatVw = nachlassGegenstaende.SchuldAndGgst1312Vw.AbzueglichVzgdSat };
            BerechneteWerteNachlass.AddNachlassSchuldAndGgst1312ToHash(result);

            return result;
        }

        /// <summary>
        /// Reads SonstigeSchuldenVw, the one debt input whose name differs from its result type's
        /// name.
        /// </summary>
        public NachlassSchuldSonstige BerechneSchuldSonstige(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            var result = new NachlassSchuldSonstige { SchuldSonstigeOhneVzgdSatVw = nachlassGegenstaende.SonstigeSchuldenVw.AbzueglichVzgdSat };
            BerechneteWerteNachlass.AddNachlassSchuldSonstigeToHash(result);

            return result;
        }

        /// <summary>
        /// Lasten are recorded on their own, but they enter the total debts as one more summand,
        /// treated like the other debts.
        /// </summary>
        public NachlassLasten BerechneLasten(NachlassInput nachlassInput)
        {
            Guard.ArgumentNotNull(nachlassInput, nameof(nachlassInput));

            var result = new NachlassLasten { LastenOhneVzgdSatVw = nachlassInput.LastenVw.AbzueglichVzgdSat };
            BerechneteWerteNachlass.AddNachlassLastenToHash(result);

            return result;
        }

        /// <summary>
        /// Sums thirteen amounts: three each for Grund, NiNoAnt and NoAnt, plus
        /// AndBeweglKoerperlGgst, AndGgst1312, Sonstige and Lasten. Asset categories such as Luf,
        /// Betrieb or Wertpapi have no debt summand here. Every group and sub-object of the
        /// argument must already be assigned.
        /// </summary>
        public NachlassErblasserschulden BerechneErblasserschulden(NachlassGesamtwertDerErblasserschulden nachlassGesamtwertDerErblasserschulden)
        {
            Guard.ArgumentNotNull(nachlassGesamtwertDerErblasserschulden, nameof(nachlassGesamtwertDerErblasserschulden));

            var result = new NachlassErblasserschulden
            {
                ErblasserschuldenVw =
                    (nachlassGesamtwertDerErblasserschulden.SchuldGrund.WerteSchuldInlGrund.SchuldInlGrundOhneVzgdSatVw +
                    nachlassGesamtwertDerErblasserschulden.SchuldGrund.WerteSchuldEuewrGrund.SchuldEuewrGrundOhneVzgdSatVw +
                    nachlassGesamtwertDerErblasserschulden.SchuldGrund.WerteSchuldAuslGrund.SchuldAuslGrundOhneVzgdSatVw +
                    nachlassGesamtwertDerErblasserschulden.SchuldNiNoAnt.WerteSchuldInlNiNoAnt.SchuldInlNiNoAntOhneVzgdSatVw +
                    nachlassGesamtwertDerErblasserschulden.SchuldNiNoAnt.WerteSchuldEuewrNiNoAnt.SchuldEuewrNiNoAntOhneVzgdSatVw +
                    nachlassGesamtwertDerErblasserschulden.SchuldNiNoAnt.WerteSchuldAuslNiNoAnt.SchuldAuslNiNoAntOhneVzgdSatVw +
                    nachlassGesamtwertDerErblasserschulden.SchuldNoAnt.WerteSchuldInlNoAnt.SchuldInlNoAntOhneVzgdSatVw +
                    nachlassGesamtwertDerErblasserschulden.SchuldNoAnt.WerteSchuldEuewrNoAnt.SchuldEuewrNoAntOhneVzgdSatVw +
                    nachlassGesamtwertDerErblasserschulden.SchuldNoAnt.WerteSchuldAuslNoAnt.SchuldAuslNoAntOhneVzgdSatVw +
                    nachlassGesamtwertDerErblasserschulden.SchuldAndBeweglKoerperlGgst.SchuldAndBeweglKoerperlGgstOhneVzgdSatVw +
                    nachlassGesamtwertDerErblasserschulden.SchuldAndGgst1312.SchuldAndGgst1312OhneVzgdSatVw +
                    nachlassGesamtwertDerErblasserschulden.SchuldSonstige.SchuldSonstigeOhneVzgdSatVw +
                    nachlassGesamtwertDerErblasserschulden.Lasten.LastenOhneVzgdSatVw)
            };
            BerechneteWerteNachlass.AddNachlassErblasserschuldenToHash(result);

            return result;
        }

        /// <summary>
        /// Missing nullable inputs count as zero, so an estate with no cost entries yields zero
        /// costs rather than failing.
        /// </summary>
        public NachlassBestattungskosten BerechneBestattungskosten(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            var result = new NachlassBestattungskosten();
            result.BestattungskostenGesamtVw = nachlassGegenstaende.BestattungskostenVw ?? 0;
            result.GrabdenkmalGesamtVw = nachlassGegenstaende.GrabdenkmalVw ?? 0;
            result.GrabpflegeGesamtVw = nachlassGegenstaende.GrabpflegeVw ?? 0;
            // Only the capitalised grave care enters the total, never the entered
            // GrabpflegeGesamtVw itself. Math.Round on a decimal with no digit count rounds to a
            // whole number, with ties going to the even neighbour: 125 × 9.3 = 1,162.5 becomes
            // 1,162, while 135 × 9.3 = 1,255.5 becomes 1,256.
            result.GrabpflegeKapitalisiertVw =
                Math.Round(result.GrabpflegeGesamtVw * 9.3M, MidpointRounding.ToEven);
            result.NachlasskostenGesamtVw = nachlassGegenstaende.NachlasskostenVw ?? 0;
            result.KostenersatzGesamtVw = nachlassGegenstaende.KostenersatzVw ?? 0;

            // The cost reimbursement is subtracted, so the total turns negative when it exceeds
            // the costs. Example: 5,000 + 3,000 + 1,162 + 800 − 1,000 = 8,962.
            result.ErfassteErbfallkostenVw =
                result.BestattungskostenGesamtVw +
                result.GrabdenkmalGesamtVw +
                result.GrabpflegeKapitalisiertVw +
                result.NachlasskostenGesamtVw -
                result.KostenersatzGesamtVw;
            BerechneteWerteNachlass.AddNachlassErbfallkostenToHash(result);

            return result;
        }


        /// <summary>
        /// For property regimes other than the two handled in Start, resultGueterZugewinn already
        /// arrives as zero; this method adds a second condition based on the spouse's status.
        /// </summary>
        public NachlassGueterZugewinnausgleich BerechneNachlassGueterZugewinnausgleich(NachlassInput nachlassGegenstaende, decimal resultGueterZugewinn, ZugewinnInput zugewinnInput)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));
            Guard.ArgumentNotNull(zugewinnInput, nameof(zugewinnInput));

            var result = new NachlassGueterZugewinnausgleich();

            // Either a disclaimer or disinheritance of the spouse makes the settlement a
            // deduction, whereas the compulsory-share estate in Start looks only at the
            // disclaimer. In the other case nothing is recorded.
            if (zugewinnInput.Gatte.IsAusschlagung || zugewinnInput.Gatte.IsEnterbt)
            {
                result.GueterZugewinnausgleichVw = resultGueterZugewinn;
                BerechneteWerteNachlass.AddNachlassGueterZugewinnausgleichToHash(result);
            }
            return result;
        }

        /// <summary>
        /// Takes the entered total of compulsory shares, zero when missing, and records it; no
        /// share is computed from quotas here.
        /// </summary>
        public NachlassPflichtteilsansprueche BerechnePflichtteil(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            var result = new NachlassPflichtteilsansprueche
            {
                PflichtteilsanspruecheGesamtVw = nachlassGegenstaende.PflichtteilVw ?? 0
            };
            BerechneteWerteNachlass.AddNachlassPflichtteilToHash(result);

            return result;
        }

        /// <summary>
        /// Adds the Vm amounts of all 28 asset categories and subtracts the Vm amounts of the 13
        /// debt categories, so debts tied to bequeathed items reduce the bequest value. Example:
        /// asset Vm amounts of 60,000 and debt Vm amounts of 15,000 give 45,000.
        /// </summary>
        public decimal BerechneSachvermaecht(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            var sachvermaecht = default(decimal);
            var sachVerkehrsWertEigentumRecht = default(decimal);
            // Vm amounts are summed as given; no AbzueglichVzgdSat value enters this figure.
            sachvermaecht += nachlassGegenstaende.InlLufVw.Vm;
            sachvermaecht += nachlassGegenstaende.EuewrLufVw.Vm;
            sachvermaecht += nachlassGegenstaende.AuslLufVw.Vm;
            sachvermaecht += nachlassGegenstaende.InlBetriebVw.Vm;
            sachvermaecht += nachlassGegenstaende.EuewrBetriebVw.Vm;
            sachvermaecht += nachlassGegenstaende.AuslBetriebVw.Vm;
            sachvermaecht += nachlassGegenstaende.AbfindungBetriebVw.Vm;
            sachvermaecht += nachlassGegenstaende.InlGrundVw.Vm;
            sachvermaecht += nachlassGegenstaende.EuewrGrundVw.Vm;
            sachvermaecht += nachlassGegenstaende.AuslGrundVw.Vm;
            sachvermaecht += nachlassGegenstaende.InlNiNoAntVw.Vm;
            sachvermaecht += nachlassGegenstaende.EuewrNiNoAntVw.Vm;
            sachvermaecht += nachlassGegenstaende.AuslNiNoAntVw.Vm;
            sachvermaecht += nachlassGegenstaende.AbfindungNiNoAntVw.Vm;
            sachvermaecht += nachlassGegenstaende.InlNoAntVw.Vm;
            sachvermaecht += nachlassGegenstaende.EuewrNoAntVw.Vm;
            sachvermaecht += nachlassGegenstaende.AuslNoAntVw.Vm;
            sachvermaecht += nachlassGegenstaende.InlWertpapiVw.Vm;
            sachvermaecht += nachlassGegenstaende.AuslWertpapiVw.Vm;
            sachvermaecht += nachlassGegenstaende.KapforderVw.Vm;
            sachvermaecht += nachlassGegenstaende.VersicherVw.Vm;
            sachvermaecht += nachlassGegenstaende.RentenVw.Vm;
            sachvermaecht += nachlassGegenstaende.ZahlmitVw.Vm;
            sachvermaecht += nachlassGegenstaende.EdelmetVw.Vm;
            sachvermaecht += nachlassGegenstaende.HausratVw.Vm;
            sachvermaecht += nachlassGegenstaende.AndBeweglKoerperlGgstVw.Vm;
            sachvermaecht += nachlassGegenstaende.AndGgst1312Vw.Vm;
            sachvermaecht += nachlassGegenstaende.RechteVw.Vm;
            // Debt Vm amounts are collected in their own subtotal, so that both subtotals can be
            // recorded next to the difference.
            sachVerkehrsWertEigentumRecht += nachlassGegenstaende.SonstigeSchuldenVw.Vm;
            sachVerkehrsWertEigentumRecht += nachlassGegenstaende.LastenVw.Vm;
            sachVerkehrsWertEigentumRecht += nachlassGegenstaende.SchuldInlGrundVw.Vm;
            sachVerkehrsWertEigentumRecht += nachlassGegenstaende.SchuldEuewrGrundVw.Vm;
            sachVerkehrsWertEigentumRecht += nachlassGegenstaende.SchuldAuslGrundVw.Vm;
            sachVerkehrsWertEigentumRecht += nachlassGegenstaende.SchuldInlNiNoAntVw.Vm;
            sachVerkehrsWertEigentumRecht += nachlassGegenstaende.SchuldEuewrNiNoAntVw.Vm;
            sachVerkehrsWertEigentumRecht += nachlassGegenstaende.SchuldAuslNiNoAntVw.Vm;
            sachVerkehrsWertEigentumRecht += nachlassGegenstaende.SchuldInlNoAntVw.Vm;
            sachVerkehrsWertEigentumRecht += nachlassGegenstaende.SchuldEuewrNoAntVw.Vm;
            sachVerkehrsWertEigentumRecht += nachlassGegenstaende.SchuldAuslNoAntVw.Vm;
            sachVerkehrsWertEigentumRecht += nachlassGegenstaende.SchuldAndBeweglKoerperlGgstVw.Vm;
            sachVerkehrsWertEigentumRecht += nachlassGegenstaende.SchuldAndGgst1312Vw.Vm;

            // The difference is stored on this instance's record as well as returned, and it is
            // negative when the debt Vm amounts are larger.
            berechneteWerteNachlass.SachvermaechtVw = sachvermaecht - sachVerkehrsWertEigentumRecht;
            BerechneteWerteNachlass.AddNachlassSachvermaechtToHash(berechneteWerteNachlass.SachvermaechtVw);
            //Input Werte Zum Hinzufügen im Result Hash table
            BerechneteWerteNachlass.AddNachlassSachvermaechtLufAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSachvermaechtBetriebAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSachvermaechtGrundAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSachvermaechtNiNoAntAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSachvermaechtNoAntAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSachvermaechtWertpapiAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSachvermaechtKapforderAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSachvermaechtVersicherAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSachvermaechtRentenAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSachvermaechtZahlmitAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSachvermaechtEdelmetAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSachvermaechtHausratAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSachvermaechtAndBeweglKoerperlGgstAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSachvermaechtAndGgst1312AnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSachvermaechtRechteAnhangToHash(nachlassGegenstaende);
            // Debt annex entries follow the asset ones, in line with the subtraction above.
            BerechneteWerteNachlass.AddNachlassSchuldSachvermaechtGrundAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSchuldSachvermaechtNiNoAntAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSchuldSachvermaechtNoAntAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSchuldSachvermaechtAndBeweglKoerperlGgstAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSchuldSachvermaechtAndGgst1312AnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSchuldSachvermaechtSonstigeSchuldenAnhangToHash(nachlassGegenstaende);
            BerechneteWerteNachlass.AddNachlassSchuldSachvermaechtLastenAnhangToHash(nachlassGegenstaende);
            // Gesamtwert Sachvermächnis
            BerechneteWerteNachlass.AddNachlassSachvermaechtTitelZwischensummeUndNettowert(sachvermaecht, sachVerkehrsWertEigentumRecht, berechneteWerteNachlass.SachvermaechtVw.Value);

            // SachvermaechtVw was assigned just above, so the fallback to zero never applies on
            // this path.
            return berechneteWerteNachlass.SachvermaechtVw ?? 0;
        }

        /// <summary>
        /// The nullable value goes to the record as entered, while the return uses zero when it is
        /// missing.
        /// </summary>
        public decimal BerechneAndVermaecht(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            BerechneteWerteNachlass.AddNachlassAndVermaechtToHash(nachlassGegenstaende.AndVermaechtVw);

            return nachlassGegenstaende.AndVermaechtVw ?? 0;
        }

        /// <summary>
        /// Handled like the other bequests: recorded as entered, and returned as zero when missing.
        /// </summary>
        public decimal BerechneAuflagen(NachlassInput nachlassGegenstaende)
        {
            Guard.ArgumentNotNull(nachlassGegenstaende, nameof(nachlassGegenstaende));

            BerechneteWerteNachlass.AddNachlassAuflagenToHash(nachlassGegenstaende.AuflagenVw);
            return nachlassGegenstaende.AuflagenVw ?? 0;
        }

        /// <summary>
        /// Example: a preliminary net value of 380,000, recorded estate costs of 8,962, no
        /// accrued-gain settlement and 20,000 of compulsory shares give 380,000 − 8,962 − 0 −
        /// 20,000 = 351,038. No lower bound is applied.
        /// </summary>
        public NachlassNettowertDesNachlasses BerechneNettowertDesNachlasses(decimal vorlaeufigerNettowertDesNachlassesSw,
            NachlassBestattungskosten nachlassBestattungskosten, NachlassPflichtteilsansprueche pflichtteil,
            NachlassGueterZugewinnausgleich gueterZugewinnausgleich)
        {
            Guard.ArgumentNotNull(nachlassBestattungskosten, nameof(nachlassBestattungskosten));
            Guard.ArgumentNotNull(pflichtteil, nameof(pflichtteil));
            Guard.ArgumentNotNull(gueterZugewinnausgleich, nameof(gueterZugewinnausgleich));

            // Uses ErfassteErbfallkostenVw, which covers the grave monument, the capitalised grave
            // care and the estate costs less the reimbursement; the compulsory-share estate
            // subtracts only the funeral costs proper.
            var result = new NachlassNettowertDesNachlasses
            {
                NettowertDesNachlassesVw = vorlaeufigerNettowertDesNachlassesSw -
                 nachlassBestattungskosten.ErfassteErbfallkostenVw -
                 gueterZugewinnausgleich.GueterZugewinnausgleichVw -
                    pflichtteil.PflichtteilsanspruecheGesamtVw
            };
            BerechneteWerteNachlass.AddNachlassNettowertDesNachlassesToHash(result);

            return result;
        }

        /// <summary>
        /// Example: 351,038 − 45,000 − 10,000 − 2,000 = 294,038. The remainder is recorded as an
        /// object, but only its amount is returned, and the caller wraps it in a new object.
        /// </summary>
        public decimal BerechneNachErbquoteZuVerteilenderNachlass(NachlassNettowertDesNachlasses nettowertDesNachlasses,
            decimal sachvermaecht, decimal andVermaecht, decimal auflagen)
        {
            Guard.ArgumentNotNull(nettowertDesNachlasses, nameof(nettowertDesNachlasses));

            var result = new NachlassNachErbquoteZuVerteilenderNachlass
            {
                NachErbquoteZuVerteilenderNachlassVw = nettowertDesNachlasses.NettowertDesNachlassesVw - sachvermaecht - andVermaecht - auflagen

            };
            BerechneteWerteNachlass.AddNachlassNachErbquoteZuVerteilenderNachlass(result);

            return result.NachErbquoteZuVerteilenderNachlassVw;
        }

        // 1.2.3.10	Besonderheit: Güterrechtlicher Zugewinnausgleich beim pflichtteilsberechtigten Ehegatten bei Ausschlagung
        private decimal BerechneNachlassFuerPflichtteilsanspruch(decimal vorlNettowertDesNachlasses, NachlassBestattungskosten nachlassBestattungskosten,
            decimal gueterrechtlicherZugewinnausgleichSw, bool IsAusschlagungEhegatte)
        {
            // Unlike the net value, only the funeral costs proper are subtracted here and the
            // reimbursement is added back, while the grave monument, grave care and estate costs
            // stay in. The parameter IsAusschlagungEhegatte hides the property of the same name,
            // and Start passes the property's value.
            decimal nachlassFuerPflichtteilsanspruch = default(decimal);
            // Without a disclaimer the accrued gain is not subtracted: 380,000 − 5,000 + 1,000 =
            // 376,000.
            if (IsAusschlagungEhegatte)
            {
                nachlassFuerPflichtteilsanspruch = vorlNettowertDesNachlasses
                    - nachlassBestattungskosten.BestattungskostenGesamtVw
                    + nachlassBestattungskosten.KostenersatzGesamtVw
                    - gueterrechtlicherZugewinnausgleichSw;
            }
            else
            {
                nachlassFuerPflichtteilsanspruch = vorlNettowertDesNachlasses
                    - nachlassBestattungskosten.BestattungskostenGesamtVw
                    + nachlassBestattungskosten.KostenersatzGesamtVw;
            }
            // Besides the result, the record receives the costs object, the accrued gain and the
            // disclaimer flag, so both branches are recorded with the same inputs.
            BerechneteWerteNachlass.AddNachlassFuerPflichtteilsanspruch(nachlassFuerPflichtteilsanspruch,
                nachlassBestattungskosten, gueterrechtlicherZugewinnausgleichSw, IsAusschlagungEhegatte);

            return nachlassFuerPflichtteilsanspruch;
        }
    }
}
