/*
 * Computes the gift-tax figures one step at a time. Static methods look up rates for an
 * acquisition, apply the hardship cap at the lower bracket bound, drop amounts under 50, credit
 * foreign tax and floor the payable tax at zero. BerErbSt drives the rate path: it calls
 * BerStEchteStKl for the given tax class, then BerStTarif with the same lower bound under
 * Steuerklasse.I, and both pass their figures through BerHaerte. The § 28a instance methods each
 * sum their inputs, hand the result to BerechneteWerte and return it. Their outputs match the
 * parameters of BerechnungDesVerfuegbarenVermAusSchenkung28a by name. The CODE_ANALYSIS symbol
 * keeps the SuppressMessage attributes in the build, because that attribute type is conditional on
 * it.
 */
#define CODE_ANALYSIS

using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Berechnung.Vorerwerbe;
using Torderel.DORVAFEN.Srv.Data;
using static Torderel.DORVAFEN.Srv.Berechnung.Vorerwerbe.BerechnungVorerwerbe;

namespace Torderel.DORVAFEN.Srv.Berechnung.SchenkSt
{
    public sealed partial class BerechnungSchenkSt : IBerechnungSchenkSt
    {
        /// <summary>
        ///     Berechnung des SchenkSt-Betrages unter Berücksichtigung der Härteregelung
        ///     Alle geprüften Durchläufe zur Berechnung der Tarifbelastung im Rahmen der Härteregelung nimmt der Frontcontroller
        ///     Backend
        ///     vor. Hier erfolgt lediglich die Berechnung der einzelnen Werte.
        /// </summary>
        /// <param name="stSatzUwg">Steuersatz Untere Wertgrenze SchenkSt</param>
        /// <param name="untereWertgrenze">Untere Wertgrenze</param>
        /// <param name="steuer">Steuer</param>
        /// <param name="massgeblErwerb">maßgeblicher Erwerb</param>
        /// <param name="steuersatz">Steuersatz</param>
        public static SchenkStBerHaerte BerHaerte(
            decimal stSatzUwg,
            decimal untereWertgrenze,
            decimal steuer,
            decimal massgeblErwerb,
            decimal steuersatz
        )
        {
            // Caps the tax at the tax on the lower bound plus a share of the amount by which the
            // acquisition exceeds that bound: half of it at rates up to 30, three quarters above
            // 30 up to 50. Example: stSatzUwg 11, bound 75000, acquisition 82000 at rate 15 with
            // tax 12300 gives ErbStUwg 8250, DiffSteuern 4050, DiffErwerbe 7000 and a share of
            // 3500. Because 3500 < 4050, the tax becomes 8250 + 3500 = 11750 and Haerteausgleich
            // is 550.
            var result = new SchenkStBerHaerte();

            // Rates are percentages, so the tax at the bound is divided by 100. For example, 11 *
            // 75000 / 100 = 8250; DiffSteuern is then the extra tax caused by going above the
            // bound.
            result.ErbStUwg = stSatzUwg * untereWertgrenze / 100;
            result.DiffSteuern = steuer - result.ErbStUwg;
            result.DiffErwerbe = massgeblErwerb - untereWertgrenze;

            // The two rate ranges do not overlap, so at most one of the two share assignments
            // runs. At rate 40, a DiffErwerbe of 7000 gives 7000 * 3 / 4 = 5250 instead of 3500.
            if (steuersatz <= 30)
                result.DiffErwerbeAnt = result.DiffErwerbe / 2;

            if (steuersatz > 30 && steuersatz <= 50)
                result.DiffErwerbeAnt = result.DiffErwerbe * 3 / 4;

            // The cap applies only when the share is strictly below the extra tax; if they are
            // equal or the share is larger, the plain tax stands with no relief. In both branches
            // ErbStErwerbNachHaerte plus Haerteausgleich equals steuer, so the capped tax never
            // exceeds the plain tax.
            if (result.DiffErwerbeAnt < result.DiffSteuern)
            {
                result.ErbStErwerbNachHaerte = result.ErbStUwg + result.DiffErwerbeAnt;
                result.Haerteausgleich = result.DiffSteuern - result.DiffErwerbeAnt;
            }
            else
            {
                result.ErbStErwerbNachHaerte = steuer;
                result.Haerteausgleich = 0;

            }

            return result;
        }

        /// <summary>
        ///     Berechnung des SchenkSt-Betrages in Abhängigkeit von welcher Stufe, d.h. berhrchd_sz_stufe

        ///     Dieser Arbeitsschritt ist vom Status abhängig, welcher innerhalb des Frontcontrollers Backend
        ///     ab der 5. Stufe (ab 01.01.2010) zwingend errechnet werden muss.

        /// </summary>
        /// <param name="massgeblErwerb">Maßgeblicher Erwerb</param>
        /// <param name="stKl">StKl</param>
        private static SchenkStBerErbSt BerErbSt(decimal massgeblErwerb, Steuerklasse stKl)
        {
            // Both sub-results are created up front, so callers always get non-null BerStEchteStKl
            // and BerStTarif objects, even when no tariff is computed.
            var result = new SchenkStBerErbSt();
            result.BerStEchteStKl = new SchenkStBerStEchteStKl();
            result.BerStTarif = new SchenkStBerStTarif();
            // For an acquisition of zero or below, only the rate is looked up and copied into
            // StSatzErwerbAnz for display. Every tax amount is set to zero, and BerStTarif stays
            // the empty object created above.
            if (massgeblErwerb <= 0)
            {
                result.BerStEchteStKl.StSatzErwerb = StSatz(massgeblErwerb, stKl);
                result.BerStEchteStKl.StSatzErwerbAnz = result.BerStEchteStKl.StSatzErwerb;
                result.BerStEchteStKl.SteuerNachHaerteVorTarif = 0;
                result.BerStEchteStKl.HaerteausgleichVorTarif = 0;
                result.SteuerNachHaerteNachTarif = 0;
                result.ErbStErwerb = 0; // wird so in der Datenbank vorgegeben
                result.SteuerWgStundung = 0;
            }
            else
            {
                // A positive acquisition runs the hardship check twice: first in the given tax
                // class, then under the tariff with the lower bound found for that class. The
                // figure carried out as SteuerNachHaerteNachTarif is the tariff result.
                result.BerStEchteStKl = BerStEchteStKl(massgeblErwerb, stKl);
                result.BerStEchteStKl.SteuerNachHaerteVorTarif =
                    result.BerStEchteStKl.SteuerNachHaerteVorTarif;
                // BerStTarif needs the UntereWertgrenze set by BerStEchteStKl, so this call must
                // come after it; reordering the two would pass an unset bound.
                result.BerStTarif =
                    BerStTarif(result.BerStEchteStKl.UntereWertgrenze, massgeblErwerb);
                result.SteuerNachHaerteNachTarif = result.BerStTarif.SteuerNachHaerteNachTarif;
            }

            return result;
        }

        /// <summary>
        ///     Berechnung des Tarifs nach Härterichtlinie
        /// </summary>
        /// <param name="untereWertgrenze">Untere Wertegrenze</param>
        /// <param name="massgeblErwerb">maßgeblicher Erwerb</param>
        private static SchenkStBerStTarif BerStTarif(decimal untereWertgrenze, decimal massgeblErwerb)
        {
            // Repeats the rate and hardship calculation with Steuerklasse.I fixed for both the
            // rate at the bound and the rate on the acquisition, while the bound itself comes from
            // the caller. Example: an acquisition of 100000 with a looked-up rate of 11 gives
            // Steuer 11000 before BerHaerte caps it.
            var result = new SchenkStBerStTarif();

            result.StSatzUwg = StSatzUwg(untereWertgrenze, Steuerklasse.I);
            result.StSatzTarif = StSatz(massgeblErwerb, Steuerklasse.I);
            result.Steuer = massgeblErwerb * result.StSatzTarif / 100;
            result.BerHaerte =
                BerHaerte(result.StSatzUwg, untereWertgrenze, result.Steuer,
                          massgeblErwerb, result.StSatzTarif);
            result.SteuerNachHaerteNachTarif = result.BerHaerte.ErbStErwerbNachHaerte;
            result.HaerteausgleichNachTarif = result.BerHaerte.Haerteausgleich;

            return result;
        }

        /// <summary>
        ///     Berechnung
        /// </summary>
        /// <param name="massgeblErwerb">Maßgeblicher Erwerb</param>
        /// <param name="stKl">Steuerklasse</param>
        private static SchenkStBerStEchteStKl BerStEchteStKl(decimal massgeblErwerb, Steuerklasse stKl)
        {
            // Finds the lower bracket bound for the acquisition and looks up the rates at that
            // bound and at the acquisition in the given class. It computes the raw tax as
            // acquisition times rate over 100 and passes both to BerHaerte. The capped tax and
            // relief are stored as the before-tariff figures, e.g. 100000 at rate 15 gives a raw
            // tax of 15000.
            var result = new SchenkStBerStEchteStKl();

            result.Durchlaufzaehler = result.Durchlaufzaehler + 1;
            result.UntereWertgrenze = UntereWertegrenze(massgeblErwerb);
            result.StSatzUwg = StSatzUwg(result.UntereWertgrenze, stKl);
            result.StSatzErwerb = StSatz(massgeblErwerb, stKl);
            result.StSatzErwerbAnz = result.StSatzErwerb;
            result.Steuer = massgeblErwerb * result.StSatzErwerb / 100;
            result.BerHaerte =
                BerHaerte(result.StSatzUwg, result.UntereWertgrenze, result.Steuer,
                          massgeblErwerb, result.StSatzErwerb);
            result.SteuerNachHaerteVorTarif = result.BerHaerte.ErbStErwerbNachHaerte;
            result.HaerteausgleichVorTarif = result.BerHaerte.Haerteausgleich;

            return result;
        }
        /// <summary>
        ///     Berechnung der Zwischensummen im Rahmen der SchenkSt-Berechnung
        /// </summary>
        /// <param name="erbStWeiter">ERbSt weiter (Übergabe von Berechnung EPL01-33)</param>
        /// <param name="minderungAuslSchenk">Minderung Auslands-Schenkungsteuer</param>
        public static SchenkStBerZwischensummen BerZwischensummen(
            decimal erbStWeiter,
            decimal minderungAuslSchenk
         )
        {
            // Applies the small-amount rule first and the foreign credit second, so foreign tax is
            // credited only against an amount that survived the rule.
            var result = new SchenkStBerZwischensummen();
            // Amounts below 50 drop to zero while exactly 50 is kept. For example, 49.99 becomes
            // 0, and any foreign reduction then finds nothing to offset.
            if (erbStWeiter < 50)
                result.ErbStNachKleinbetrag = 0;
            else
                result.ErbStNachKleinbetrag = erbStWeiter;

            // The foreign credit cannot push the tax below zero. With 1200 tax and a reduction of
            // 1500, the result is clamped to 0 and only 1200 counts as creditable; with a
            // reduction of 300, the result is 900 and all 300 count. In every case
            // ErbStNachAuslSteuer plus AnrechenbAuslSteuer equals ErbStNachKleinbetrag.
            result.ErbStNachAuslSteuer = result.ErbStNachKleinbetrag - minderungAuslSchenk;
            if (result.ErbStNachAuslSteuer < 0)
            {
                result.ErbStNachAuslSteuer = 0;
                result.AnrechenbAuslSteuer = result.ErbStNachKleinbetrag;
            }
            else
                result.AnrechenbAuslSteuer = minderungAuslSchenk;

            return result;
        }

        /// <summary>
        ///     Berechnung des SchenkSt-Betrages, welche zu zahlen ist
        /// </summary>
        /// <param name="erbStNachAuslSteuer">ERbSt nach Aufrechnung Auslandssteuer EPL01-63</param>
        /// <param name="zuErlassendeSteuer28a">zu erlassende Steuer bei § 28a</param>
        public static SchenkStBerZuZahlendeSteuer BerZuZahlendeSteuer(
            decimal erbStNachAuslSteuer,
            decimal zuErlassendeSteuer28a
        )
        {
            // Subtracts the amount forgiven under § 28a and floors the result at zero; for
            // example, 900 less 1000 gives 0. The whole payable amount is reported as due at once,
            // since SofortFaelligeSteuer takes the value of SteuerZuZahlen unchanged.
            var result = new SchenkStBerZuZahlendeSteuer();

            result.SteuerZuZahlen = erbStNachAuslSteuer - zuErlassendeSteuer28a;
            if (result.SteuerZuZahlen < 0)
                result.SteuerZuZahlen = 0;
            result.SofortFaelligeSteuer = result.SteuerZuZahlen;

            return result;
        }

        /// <summary>
        /// Berechnung des begünstigten Vermögensanfalls (im Format der § 13a-Berechnung) nach § 28a ErbStG
        /// </summary>
        public decimal BerechnungBeg13aVermNetto28aErbStG(
            decimal beg13aVerm,
            decimal beschraenkteSchuldenBeg13aVerm
        )
        {
            // The net value is the favoured assets less the debts passed for them, with no floor,
            // so larger debts yield a negative value that is recorded and returned as is. Example:
            // 300000 less 40000 gives 260000.
            decimal beg13aVermNetto = beg13aVerm - beschraenkteSchuldenBeg13aVerm;
            BerechneteWerte.AddSchStBeg13aVermNettowertToHash(beg13aVermNetto);
            return beg13aVermNetto;
        }

        /// <summary>
        /// Berechnung der Aufteilung der tariflichen SchenkSt nach § 28a auf das begünstigte Vermögen 
        /// und den verbleibenden Rest
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "vermoegensanfall28a")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "beg13aVermNetto")]
        public SchenkStAufteilungDerTariflichenSchenkSt28a BerechnungDerAufteilungDerTariflichenSchenkSt28a(
            decimal tariflicheSteuer,
            decimal vermoegensanfall28a,
            decimal anrechenbareAuslSchenkStAufDasBeg13aVerm,
            decimal entlastungsbetrag19a,
            decimal aufteilungsschluessel28a
         )
        {
            // The share of tariff tax on the favoured assets is the tariff tax times the split
            // key, rounded up, less the creditable foreign tax and entlastungsbetrag19a. Example:
            // 10000 * 0.37251 = 3725.1 rounds up to 3726, and less 500 and 200 gives 3026.
            var result = new SchenkStAufteilungDerTariflichenSchenkSt28a();
            // Math.Ceiling on a decimal rounds toward positive infinity, so any fractional part
            // raises the share to the next whole amount rather than being dropped.
            result.AufDasBeg13aVermEntfallendeSteuerVorAbzuegen =
                Math.Ceiling(tariflicheSteuer * aufteilungsschluessel28a);
            result.AufDasBeg13aVermEntfallendeSteuer = result.AufDasBeg13aVermEntfallendeSteuerVorAbzuegen
            								   - anrechenbareAuslSchenkStAufDasBeg13aVerm
                                                   - entlastungsbetrag19a;

            // A share smaller than the two deductions is floored at zero rather than carried as a
            // negative amount. For example, 600 less 500 and 200 would be -100 and becomes 0.
            if (result.AufDasBeg13aVermEntfallendeSteuer < 0)
	          result.AufDasBeg13aVermEntfallendeSteuer = 0;

            // Both deductions are handed over together with the result, so BerechneteWerte
            // receives the inputs behind the net share as well as the share itself.
            BerechneteWerte.AddSchenkStAufteilungDerTariflichenSchenkSt28a(
                result,
                anrechenbareAuslSchenkStAufDasBeg13aVerm,
                entlastungsbetrag19a);

            return result;
        }


        /// <summary>
        /// Berechnung des verfügbaren Verm aus Schenkung bei Inl LuF (ohne Sonderbewertung)
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "WohnteilOhneVzgdSatSw")]
        public SchenkStVerfuegbaresVermInlLuf28a BerechnungVerfuegbaresVermInlLuf28a(
            decimal niBegFaehig13aInlLufKeinHaken13a,
            decimal WohnteilOhneVzgdSatSw,
            decimal inlLufVerwaltVermAb90OhneVzgdSatVmSw,
            decimal niBeg13aInlLufVerwaltVermBis20Sw,
            decimal niBeg13aInlLufVerwaltVermGr20BisKleiner90Sw
        )
        {
            // Splits the domestic LuF values into two sums. NiBegFaehiges13aInlLufSw takes its
            // input unchanged, while NiBeg13aInlLufSw adds the three VerwaltVerm parts (Ab90,
            // Bis20 and Gr20BisKleiner90). For example, 50000, 10000 and 5000 give 65000.
            var result = new SchenkStVerfuegbaresVermInlLuf28a();

            result.NiBegFaehiges13aInlLufSw = niBegFaehig13aInlLufKeinHaken13a;
            result.NiBeg13aInlLufSw = inlLufVerwaltVermAb90OhneVzgdSatVmSw
             + niBeg13aInlLufVerwaltVermBis20Sw
             + niBeg13aInlLufVerwaltVermGr20BisKleiner90Sw;

            // Recording happens only after both sums are set, so BerechneteWerte receives the
            // finished figures; the same order holds in every per-class method below.
            BerechneteWerte.AddSchenkStVerfuegbaresVermInlLuf28aToHash(result);

            return result;
        }

        /// <summary>
        /// Berechnung des verfügbaren Verm aus Schenkung bei Euewr LuF (ohne Sonderbewertung)
        /// </summary>
        public SchenkStVerfuegbaresVermEuewrLuf28a BerechnungVerfuegbaresVermEuewrLuf28a(
            decimal niBegFaehig13aEuewrLufKeinHaken13aSw,
            decimal euewrLufVerwaltVermAb90OhneVzgdSatVmSw,
            decimal niBeg13aEuewrLufVerwaltVermBis20Sw,
            decimal niBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw,
            decimal begDBAEuewrLufOhneVzgdSatVmSw
        )
        {
            // Unlike the domestic case, the NiBegFaehiges sum here also adds the begDBA amount;
            // for example, 20000 plus 8000 gives 28000. The VerwaltVerm sum is built from the same
            // three parts as for domestic LuF.
            var result = new SchenkStVerfuegbaresVermEuewrLuf28a();

            result.NiBegFaehiges13aEuewrLufSw = niBegFaehig13aEuewrLufKeinHaken13aSw
             + begDBAEuewrLufOhneVzgdSatVmSw;

            result.NiBeg13aEuewrLufSw = euewrLufVerwaltVermAb90OhneVzgdSatVmSw
             + niBeg13aEuewrLufVerwaltVermBis20Sw
             + niBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw;

            BerechneteWerte.AddSchenkStVerfuegbaresVermEuewrLuf28aToHash(result);
            return result;
        }

        /// <summary>
        /// Berechnung des verfügbaren Verm aus Schenkung bei ausl LuF (ohne Sonderbewertung)
        /// </summary>
        public SchenkStVerfuegbaresVermAuslLuf28a BerechnungVerfuegbaresVermAuslLuf28a(
            decimal auslLufOhneVzgdSatSw,
            decimal BegDBAAuslLufOhneVzgdSatSw
        )
        {
            // Foreign LuF has no VerwaltVerm split, so its only figure is the plain value plus its
            // begDBA value.
            var result = new SchenkStVerfuegbaresVermAuslLuf28a();

            result.NiBegFaehiges13aAuslLufSw = auslLufOhneVzgdSatSw 
			  + BegDBAAuslLufOhneVzgdSatSw;

            BerechneteWerte.AddSchenkStVerfuegbaresVermAuslLuf28aToHash(result);
            return result;
        }

        /// <summary>
        /// Berechnung des verfügbaren Verm aus Schenkung bei Inl Betrieb (ohne Sonderbewertung)
        /// </summary>
        public SchenkStVerfuegbaresVermInlBetrieb28a BerechnungVerfuegbaresVermInlBetrieb28a(
            decimal niBegFaehig13aInlBetriebKeinHaken13a,
            decimal abfindBetriebOhneVzgdSatSw,
            decimal inlBetriebVerwaltVermAb90OhneVzgdSatVmSw,
            decimal niBeg13aInlBetriebVerwaltVermBis20Sw,
            decimal niBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw
        )
        {
            // For a domestic business, the abfind amount is added to the NiBegFaehiges value, and
            // the three VerwaltVerm parts are summed into NiBeg13aInlBetriebSw.
            var result = new SchenkStVerfuegbaresVermInlBetrieb28a();

            result.NiBegFaehiges13aInlBetriebSw = niBegFaehig13aInlBetriebKeinHaken13a
                                                  + abfindBetriebOhneVzgdSatSw;

            result.NiBeg13aInlBetriebSw = inlBetriebVerwaltVermAb90OhneVzgdSatVmSw
                                          + niBeg13aInlBetriebVerwaltVermBis20Sw
                                          + niBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw;

            BerechneteWerte.AddSchenkStVerfuegbaresVermInlBetrieb28aToHash(result);
            return result;
        }

        /// <summary>
        /// Berechnung des verfügbaren Verm aus Schenkung bei Euewr Betrieb (ohne Sonderbewertung)
        /// </summary>
        public SchenkStVerfuegbaresVermEuewrBetrieb28a
            BerechnungVerfuegbaresVermEuewrBetrieb28a(
                decimal niBegFaehig13aEuewrBetriebKeinHaken13a,
                decimal euewrBetriebVerwaltVermAb90OhneVzgdSatVmSw,
                decimal niBeg13aEuewrBetriebVerwaltVermBis20Sw,
                decimal niBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw,
                decimal begDBAEuewrBetriebSw
            )
        {
            // Follows the same shape as the Euewr LuF case: the begDBA amount is added to the
            // NiBegFaehiges value, and the three VerwaltVerm parts are summed separately.
            var result = new SchenkStVerfuegbaresVermEuewrBetrieb28a();

            result.NiBegFaehiges13aEuewrBetriebSw = niBegFaehig13aEuewrBetriebKeinHaken13a
                                                    + begDBAEuewrBetriebSw;

            result.NiBeg13aEuewrBetriebSw = euewrBetriebVerwaltVermAb90OhneVzgdSatVmSw
                                            + niBeg13aEuewrBetriebVerwaltVermBis20Sw
                                            + niBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw;

            BerechneteWerte
                .AddSchenkStVerfuegbaresVermEuewrBetrieb28aToHash(result);
            return result;
        }

        /// <summary>
        /// Berechnung des verfügbaren Verm aus Schenkung bei Ausl Betrieb (ohne Sonderbewertung)
        /// </summary>
        public SchenkStVerfuegbaresVermAuslBetrieb28a BerechnungVerfuegbaresVermAuslBetrieb28a(
            decimal auslBetriebOhneVzgdSatSw,
            decimal BegDBAAuslBetriebOhneVzgdSatSw
        )
        {
            // Produces only a single NiBegFaehiges figure: the plain value plus its begDBA value,
            // with no VerwaltVerm sum.
            var result = new SchenkStVerfuegbaresVermAuslBetrieb28a();

            result.NiBegFaehiges13aAuslBetriebSw =
             auslBetriebOhneVzgdSatSw + BegDBAAuslBetriebOhneVzgdSatSw;

            BerechneteWerte.AddSchenkStVerfuegbaresVermAuslBetrieb28aToHash(result);
            return result;
        }

        /// <summary>
        /// Berechnung des verfügbaren Verm aus Schenkung bei Inl Grundvermögen (ohne Sonderbewertung)
        /// </summary>
        public SchenkStVerfuegbaresVermInlGrund28a BerechnungVerfuegbaresVermInlGrund28a(
            decimal
                niBeg13aInlGrundOhneVzgdSatVmSw
        )
        {
            // Domestic Grund yields only the NiBegFaehiges figure, taken unchanged from the input.
            var result = new SchenkStVerfuegbaresVermInlGrund28a();

            result.NiBegFaehiges13aInlGrundSw = niBeg13aInlGrundOhneVzgdSatVmSw;
            BerechneteWerte.AddSchenkStVerfuegbaresVermInlGrund28aToHash(result);
            return result;
        }

        /// <summary>
        /// Berechnung des verfügbaren Verm aus Schenkung bei Euewr Grundvermögen (ohne Sonderbewertung)
        /// </summary>
        public SchenkStVerfuegbaresVermEuewrGrund28a BerechnungVerfuegbaresVermEuewrGrund28a(
            decimal begDBAEuewrGrundSw)
        {
            // The single input fills both NiBegFaehiges13aEuewrGrundSw and BegDBAEuewrGrundSw, so
            // the two fields always hold the same value.
            var result = new SchenkStVerfuegbaresVermEuewrGrund28a();

            result.NiBegFaehiges13aEuewrGrundSw = begDBAEuewrGrundSw;
            result.BegDBAEuewrGrundSw = begDBAEuewrGrundSw;
            BerechneteWerte.AddSchenkStVerfuegbaresVermEuewrGrund28aToHash(result);
            return result;
        }

        /// <summary>
        /// Berechnung des verfügbaren Verm aus Schenkung bei Ausl Grundvermögen (ohne Sonderbewertung)
        /// </summary>
        public SchenkStVerfuegbaresVermAuslGrund28a BerechnungVerfuegbaresVermAuslGrund28a(
            decimal auslGrundOhneVzgdSatSw,
            decimal BegDBAAuslGrundOhneVzgdSatSw
        )
        {
            // Produces the plain value plus its begDBA value, as for the other foreign classes;
            // there is no VerwaltVerm sum.
            var result = new SchenkStVerfuegbaresVermAuslGrund28a();

            result.NiBegFaehiges13aAuslGrundSw = auslGrundOhneVzgdSatSw 
			     + BegDBAAuslGrundOhneVzgdSatSw;

            BerechneteWerte.AddSchenkStVerfuegbaresVermAuslGrund28aToHash(result);
            return result;
        }

        /// <summary>
        /// Berechnung des verfügbaren Verm aus Schenkung bei Inl NiNO-Antwiche Verhaft (ohne Sonderbewertung)
        /// </summary>
        public SchenkStVerfuegbaresVermInlNiNoAnt28a
            BerechnungVerfuegbaresVermInlNiNoAnt28a(
                decimal niBegFaehig13aInlNiNoAntBeteiligungKleiner25ProzSw,
                decimal abfindNiNoAntOhneVzgdSatSw,
                decimal inlNiNoAntVerwaltVermAb90OhneVzgdSatVmSw,
                decimal niBeg13aInlNiNoAntVerwaltVermBis20Sw,
                decimal niBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw
            )
        {
            // The NiBegFaehige value combines the Kleiner25Proz holding with the abfind amount.
            // The three VerwaltVerm parts give NiBeg13aInlNiNoAntSw; for example, 40000 + 15000 +
            // 5000 gives 60000.
            var result = new SchenkStVerfuegbaresVermInlNiNoAnt28a();

            result.NiBegFaehige13aInlNiNoAntSw =
             niBegFaehig13aInlNiNoAntBeteiligungKleiner25ProzSw + abfindNiNoAntOhneVzgdSatSw;

            result.NiBeg13aInlNiNoAntSw = inlNiNoAntVerwaltVermAb90OhneVzgdSatVmSw + niBeg13aInlNiNoAntVerwaltVermBis20Sw
             + niBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw;

            BerechneteWerte.AddSchenkStVerfuegbaresVermInlNiNoAnt28aToHash(result);
            return result;
        }

        /// <summary>
        /// Berechnung des verfügbaren Verm aus Schenkung bei Euewr NiNO-Antwiche Verhaft (ohne Sonderbewertung)
        /// </summary>
        public SchenkStVerfuegbaresVermEuewrNiNoAnt28a
            BerechnungVerfuegbaresVermEuewrNiNoAnt28a(
                decimal niBegFaehig13aEuewrNiNoAntBeteiligungKleiner25Proz,
                decimal euewrNiNoAntVerwaltVermAb90OhneVzgdSatVmSw,
                decimal niBeg13aEuewrNiNoAntVerwaltVermBis20Sw,
                decimal niBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw
            )
        {
            // Unlike the domestic case, no abfind or begDBA amount is added; the Kleiner25Proz
            // value passes through as the NiBegFaehige figure, and the VerwaltVerm parts are
            // summed as usual.
            var result = new SchenkStVerfuegbaresVermEuewrNiNoAnt28a();

            result.NiBegFaehige13aEuewrNiNoAntSw =
             niBegFaehig13aEuewrNiNoAntBeteiligungKleiner25Proz;

            result.NiBeg13aEuewrNiNoAntSw = euewrNiNoAntVerwaltVermAb90OhneVzgdSatVmSw + niBeg13aEuewrNiNoAntVerwaltVermBis20Sw
             + niBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw;

            BerechneteWerte
                .AddSchenkStVerfuegbaresVermEuewrNiNoAnt28aToHash(result);
            return result;
        }

        /// <summary>
        /// Berechnung des verfügbaren Verm aus Schenkung bei Ausl NiNO-Anteilen (ohne Sonderbewertung)
        /// </summary>
        public SchenkStVerfuegbaresVermAuslNiNoAnt28a BerechnungVerfuegbaresVermAuslNiNoAnt28a(
            decimal auslNiNoAntOhneVzgdSatSw
        )
        {
            // The single input becomes NiBegFaehige13aAuslNiNoAntSw unchanged, with no VerwaltVerm
            // sum.
            var result = new SchenkStVerfuegbaresVermAuslNiNoAnt28a();

            result.NiBegFaehige13aAuslNiNoAntSw = auslNiNoAntOhneVzgdSatSw;

            BerechneteWerte.AddSchenkStVerfuegbaresVermAuslNiNoAnt28aToHash(result);
            return result;
        }

        /// <summary>
        /// Berechnung des verfügbaren Verm aus Schenkung bei Inl NO-Anteilen (ohne Sonderbewertung)
        /// </summary>
        public SchenkStVerfuegbaresVermInlNoAnt28a BerechnungVerfuegbaresVermInlNoAnt28a(
            decimal niBegFaehig13aInlNoAntBeteiligungKleiner25ProzSw,
            decimal inlNoAntVerwaltVermAb90OhneVzgdSatVmSw,
            decimal niBeg13aInlNoAntVerwaltVermBis20Sw,
            decimal niBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw
        )
        {
            // Unlike domestic NiNoAnt, no abfind amount is added here; the Kleiner25Proz value
            // passes through, and the three VerwaltVerm parts form NiBeg13aInlNoAntSw.
            var result = new SchenkStVerfuegbaresVermInlNoAnt28a();

            result.NiBegFaehige13aInlNoAntSw =
             niBegFaehig13aInlNoAntBeteiligungKleiner25ProzSw;

            result.NiBeg13aInlNoAntSw = inlNoAntVerwaltVermAb90OhneVzgdSatVmSw + niBeg13aInlNoAntVerwaltVermBis20Sw
             + niBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw;

            BerechneteWerte.AddSchenkStVerfuegbaresVermInlNoAnt28aToHash(result);
            return result;
        }

        /// <summary>
        /// Berechnung des verfügbaren Verm aus Schenkung bei Euewr NO-Anteilen (ohne Sonderbewertung)
        /// </summary>
        public SchenkStVerfuegbaresVermEuewrNoAnt28a BerechnungVerfuegbaresVermEuewrNoAnt28a(
            decimal niBegFaehig13aEuewrNoAntBeteiligungKleiner25ProzSw,
            decimal euewrNoAntVerwaltVermAb90OhneVzgdSatVmSw,
            decimal niBeg13aEuewrNoAntVerwaltVermBis20Sw,
            decimal niBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw
        )
        {
            // The Kleiner25Proz value passes through unchanged, and the three VerwaltVerm parts
            // are summed into NiBeg13aEuewrNoAntSw, just as in the domestic NoAnt case.
            var result = new SchenkStVerfuegbaresVermEuewrNoAnt28a();

            result.NiBegFaehige13aEuewrNoAntSw =
             niBegFaehig13aEuewrNoAntBeteiligungKleiner25ProzSw;

            result.NiBeg13aEuewrNoAntSw = euewrNoAntVerwaltVermAb90OhneVzgdSatVmSw + niBeg13aEuewrNoAntVerwaltVermBis20Sw                                       
             + niBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw;

            BerechneteWerte.AddSchenkStVerfuegbaresVermEuewrNoAnt28aToHash(result);
            return result;
        }

        /// <summary>
        /// Berechnung des verfügbaren Verm aus Schenkung bei Ausl NO-Anteilen (ohne Sonderbewertung)
        /// </summary>
        public SchenkStVerfuegbaresVermAuslNoAnt28a BerechnungVerfuegbaresVermAuslNoAnt28a(
            decimal auslBetriebOhneVzgdSatSw)
        {
            // The single input becomes NiBegFaehige13aAuslNoAntSw unchanged.
            var result = new SchenkStVerfuegbaresVermAuslNoAnt28a();

            result.NiBegFaehige13aAuslNoAntSw = auslBetriebOhneVzgdSatSw;

            BerechneteWerte.AddSchenkStVerfuegbaresVermAuslNoAnt28aToHash(result);
            return result;
        }

        /// <summary>
        /// Berechnung der Schulden, die einzelnen Gegenständen gemindert werden
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "schuldInlGrund")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "schuldEuewrGrund")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "schuldAuslGrund")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "schuldNiBeg13aInlNiNoAntNettoVermSw")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "schuldNiBeg13aInlNiNoAntSw")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "schuldNiBeg13aEuewrNiNoAntNettoVermSw")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "schuldNiBeg13aEuewrNiNoAntSw")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "schuldAuslNiNoAntSw")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "schuldNiBeg13aInlNoAntNettoVermSw")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "schuldNiBeg13aInlNoAntSw")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "schuldNiBeg13aEuewrNoAntNettoVermSw")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "schuldNiBeg13aEuewrNoAntSw")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "schuldAuslNoAntSw")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "schuldAndBeweglKoerperlGgstSw")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "schuldAndGgst1312Sw")]
        public decimal BerechnungGegenstaendenZugeordneteSchulden28a(
            decimal schuldInlGrund,
            decimal schuldEuewrGrund,
            decimal schuldAuslGrund,
            decimal schuldNiBeg13aInlNiNoAntNettoVermSw,
            decimal schuldNiBeg13aInlNiNoAntSw,
            decimal schuldNiBeg13aEuewrNiNoAntNettoVermSw,
            decimal schuldNiBeg13aEuewrNiNoAntSw,
            decimal schuldAuslNiNoAntSw,
            decimal schuldNiBeg13aInlNoAntNettoVermSw,
            decimal schuldNiBeg13aInlNoAntSw,
            decimal schuldNiBeg13aEuewrNoAntNettoVermSw,
            decimal schuldNiBeg13aEuewrNoAntSw,
            decimal schuldAuslNoAntSw,
            decimal schuldAndBeweglKoerperlGgstSw,
            decimal schuldAndGgst1312Sw
        )
        {
            // Adds all fifteen debt amounts into one total, with no floor and no per-class check.
            // For example, 40000 on domestic Grund and 10000 on schuldAndBeweglKoerperlGgstSw,
            // with the rest zero, give 50000; that total is both recorded and returned.
            var niessbrauchAktivSw = schuldInlGrund+
                                     schuldEuewrGrund+
                                     schuldAuslGrund+
                                     schuldNiBeg13aInlNiNoAntNettoVermSw+
                                     schuldNiBeg13aInlNiNoAntSw+
                                     schuldNiBeg13aEuewrNiNoAntNettoVermSw+
                                     schuldNiBeg13aEuewrNiNoAntSw+
                                     schuldAuslNiNoAntSw+
                                     schuldNiBeg13aInlNoAntNettoVermSw+
                                     schuldNiBeg13aInlNoAntSw+
                                     schuldNiBeg13aEuewrNoAntNettoVermSw+
                                     schuldNiBeg13aEuewrNoAntSw+
                                     schuldAuslNoAntSw+
                                     schuldAndBeweglKoerperlGgstSw+
                                     schuldAndGgst1312Sw;
            
            BerechneteWerte.AddSchenkStVerfuegbaresVermGegenstaendenZugeordneteSchulden(
                niessbrauchAktivSw
             );
            return niessbrauchAktivSw;
        }

        /// <summary>
        ///     Berechnung des verfügbaren Vermögens aus Schenkung für § 28a in Abhängigkeit des Saldo (vermögenslos),
        ///     </summary>
        /// <returns>SchenkStVerfuegbaresVermAusSchenkung28a</returns>
        public SchenkStVerfuegbaresVermAusSchenkung28a BerechnungDesVerfuegbarenVermAusSchenkung28a(
            decimal niBegFaehiges13aInlLufSw,
            decimal niBegFaehiges13aEuewrLufSw,
            decimal niBegFaehiges13aAuslLufSw,
            decimal niBegFaehiges13aInlBetriebSw,
            decimal niBegFaehiges13aEuewrBetriebSw,
            decimal niBegFaehiges13aAuslBetriebSw,
            decimal niBegFaehiges13aInlGrundSw,
            decimal niBegFaehiges13aEuewrGrundSw,
            decimal niBegFaehiges13aAuslGrundSw,
            decimal niBegFaehige13aInlNiNoAntSw,
            decimal niBegFaehige13aEuewrNiNoAntSw,
            decimal niBegFaehige13aAuslNiNoAntSw,
            decimal niBegFaehige13aInlNoAntSw,
            decimal niBegFaehige13aEuewrNoAntSw,
            decimal niBegFaehige13aAuslNoAntSw,
            decimal inlWertpapiSw,
            decimal auslWertpapiSw,
            decimal kapforderSw,
            decimal versicherungenSw,
            decimal rentenSw,
            decimal zahlmitSw,
            decimal edelmetSw,
            decimal hausratSw,
            decimal andBeweglKoerperlGgstSw,
            decimal andGgst1312Sw,
            decimal rechteSw,
            decimal niBeg13aInlLufSw,
            decimal niBeg13aEuewrLufSw,
            decimal niBeg13aInlBetriebSw,
            decimal niBeg13aEuewrBetriebSw,
            decimal niBeg13aInlNiNoAntSw,
            decimal niBeg13aEuewrNiNoAntSw,
            decimal niBeg13aInlNoAntSw,
            decimal niBeg13aEuewrNoAntSw,
            decimal gegenstaendenZugeordneteSchulden28aRw,
            decimal sonstigeSchuldenSw,
            decimal lastenSw,
            decimal gegenleistungenVerbindlichkeitenSw,
            decimal niessbrauchGesamtSw,
            decimal verpflichtungSw
        )
        {
            // Combines the per-class sums into the net value available from the gift. The
            // NiBegFaehiges figures and the NiBeg sums count as assets, while the debts and the
            // SummeGegenleistungen items are subtracted.
            var result = new SchenkStVerfuegbaresVermAusSchenkung28a();

            // Takes the fifteen per-class NiBegFaehiges figures from the methods above plus eleven
            // further asset values, all added without weighting.
            result.NichtBegFaehig13a28aSw = niBegFaehiges13aInlLufSw
                                            + niBegFaehiges13aEuewrLufSw
                                            + niBegFaehiges13aAuslLufSw
                                            + niBegFaehiges13aInlBetriebSw
                                            + niBegFaehiges13aEuewrBetriebSw
                                            + niBegFaehiges13aAuslBetriebSw
                                            + niBegFaehiges13aInlGrundSw
                                            + niBegFaehiges13aEuewrGrundSw
                                            + niBegFaehiges13aAuslGrundSw
                                            + niBegFaehige13aInlNiNoAntSw
                                            + niBegFaehige13aEuewrNiNoAntSw
                                            + niBegFaehige13aAuslNiNoAntSw
                                            + niBegFaehige13aInlNoAntSw
                                            + niBegFaehige13aEuewrNoAntSw
                                            + niBegFaehige13aAuslNoAntSw
                                            + inlWertpapiSw
                                            + auslWertpapiSw
                                            + kapforderSw
                                            + versicherungenSw
                                            + rentenSw
                                            + zahlmitSw
                                            + edelmetSw
                                            + hausratSw
                                            + andBeweglKoerperlGgstSw
                                            + andGgst1312Sw
                                            + rechteSw;

            // Only the eight domestic and Euewr classes that have a VerwaltVerm split contribute
            // here; the foreign classes and Grund produce no such sum.
            result.NiBeg13a28aSw = niBeg13aInlLufSw
                                   + niBeg13aEuewrLufSw
                                   + niBeg13aInlBetriebSw
                                   + niBeg13aEuewrBetriebSw
                                   + niBeg13aInlNiNoAntSw
                                   + niBeg13aEuewrNiNoAntSw
                                   + niBeg13aInlNoAntSw
                                   + niBeg13aEuewrNoAntSw;

            // This is the gross total of both asset groups, and it equals the first two terms of
            // Nettowert28aSw.
            result.NiBegFaehiges13aVermUndNiBeg13aVermSw = result.NichtBegFaehig13a28aSw +
                                                           result.NiBeg13a28aSw;

            // The per-item debts, sonstigeSchuldenSw and lastenSw form Verbindlichkeiten28aSw,
            // while the remaining three amounts are kept apart in SummeGegenleistungen28aSw; both
            // are subtracted in full.
            result.Verbindlichkeiten28aSw = gegenstaendenZugeordneteSchulden28aRw +
                                             sonstigeSchuldenSw + lastenSw;

            result.SummeGegenleistungen28aSw = gegenleistungenVerbindlichkeitenSw +
                                                niessbrauchGesamtSw + verpflichtungSw;

            // There is no floor, so if the debts and SummeGegenleistungen exceed the assets, the
            // value goes negative. Example: assets 500000 + 200000, debts 100000 + 20000 + 5000
            // and SummeGegenleistungen 50000 + 30000 + 10000 give 700000 - 125000 - 90000 =
            // 485000.
            result.Nettowert28aSw = result.NichtBegFaehig13a28aSw
                                    + result.NiBeg13a28aSw
                                    - result.Verbindlichkeiten28aSw
                                    - result.SummeGegenleistungen28aSw;


            BerechneteWerte.AddSchenkStVerfuegbaresVerm28aToHash(result);

            return result;
        }
    }
}
