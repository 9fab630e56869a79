/*
 * A single stateless static method turns the heir's share, the two property subtotals and six
 * share-level amounts into one result object. It fills that object in a fixed order, with each
 * field built from fields set before it. The share-level amounts are added without the heir's
 * share, unlike the subtotals.
 */
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

namespace Torderel.DORVAFEN.Srv.Berechnung.UebergreifendErbStSchSt
{
    /// <summary>
    /// Fachmethode für den Verschonungsabschlag einer Begünstigung § 13d.
    /// </summary>
    public static class FachmethodeVerschonungsabschlag13d
    {
        /// <summary>
        /// Der Claim zum Test.
        /// </summary>
        public const decimal test = 0;

        /// <summary>
        /// Berechnung des Verschonungsabschlags 13d.
        /// </summary>
        /// <param name="erbquoteZaehler">Der Zähler der Erbquote</param>
        /// <param name="erbquoteNenner">Der Nenner der Erbquote</param>
        /// <param name="beg13dInlGrundSwOhneVzgdSatVm">Der Zwischensummenwert aus der Summe der Inlandsgrundstücke.</param>
        /// <param name="beg13dEuewrGrundSwOhneVzgdSatVm">Der Zwischensummenwert aus der Summe der EU/EWR-Grundstücke.</param>
        /// <param name="beg13dGrundSelbstErmitteltSw">Bewertungsmäßiges Gesamtvermögen des BMG-Satzes soll selbst ermittelt werden.</param>
        /// <returns>Funktionsrueckgabewert: Ergebnis der Verschonungsabschlags 13d.</returns>
        public static ErbStVerschonungsabschlag13d BerechnungVerschonungsabschlag13d(
            int erbquoteZaehler,
            int erbquoteNenner,
            decimal beg13dInlGrundSwOhneVzgdSatVm,
            decimal beg13dEuewrGrundSwOhneVzgdSatVm,
            decimal pBeg13dInlGrundSwSat,
            decimal pBeg13dInlGrundSwVzgd,
            decimal pBeg13dInlGrundSwVm,
            decimal pBeg13dEuewrGrundSwSat,
            decimal pBeg13dEuewrGrundSwVzgd,
            decimal pBeg13dEuewrGrundSwVm,
            decimal? beg13dGrundSelbstErmitteltSw)
        {
            // The result object is returned with every field set below, so callers get the
            // intermediate amounts as well as the final one.
            ErbStVerschonungsabschlag13d erg = new ErbStVerschonungsabschlag13d();

            erg.Beg13dGrundSummeRwSw = beg13dInlGrundSwOhneVzgdSatVm + beg13dEuewrGrundSwOhneVzgdSatVm;

            // A denominator of zero or below skips the share and uses the full sum, which avoids
            // dividing by zero.
            if (erbquoteNenner > 0)
            {
                Bruch erbquote = new Bruch(erbquoteZaehler, erbquoteNenner);
                // Example: a sum of 1,000,005 at a share of 1/2 gives 500,002.5, which rounds away
                // from zero to 500,003.
                erg.PBeg13dGrundSummeRwSw = Math.Round(erg.Beg13dGrundSummeRwSw * erbquote, 0, MidpointRounding.AwayFromZero);
            }
            else
            {
                erg.PBeg13dGrundSummeRwSw = erg.Beg13dGrundSummeRwSw;
            }

            // These share-level amounts are summed as given, with no share or rounding applied.
            erg.PSatVzgdVmBeg13dInlGrundSw = pBeg13dInlGrundSwSat + pBeg13dInlGrundSwVzgd + pBeg13dInlGrundSwVm;
            erg.PSatVzgdVmBeg13dEuewrGrundSw = pBeg13dEuewrGrundSwSat + pBeg13dEuewrGrundSwVzgd + pBeg13dEuewrGrundSwVm;
            erg.PBeg13dGrundSummeVerfuegSw = erg.PSatVzgdVmBeg13dInlGrundSw + erg.PSatVzgdVmBeg13dEuewrGrundSw;

            // The automatic base is the shared property sum plus the share-level amounts.
            erg.PBeg13dVermoegenGesamtAutomatischErmitteltSw = erg.PBeg13dGrundSummeRwSw + erg.PBeg13dGrundSummeVerfuegSw;

            // Wenn Flag Bewertungsmäßiges Gesamtvermögen des BMG-Satzes soll selbst ermittelt werden gesetzt,
            // muss dieser Wert anstelle des automatisch ermittelten bewertungsmäßigen Gesamtvermögens BMG-Satzes verwendet werden.
            erg.PBeg13dVermoegenBMGSw = beg13dGrundSelbstErmitteltSw.GetValueOrDefault(erg.PBeg13dVermoegenGesamtAutomatischErmitteltSw);

            // Wenn Vermögen bewertungsmäßige Gesamtvermögen in BMG-Satz größer als Null, wird Faktor 13d auf 90% gesetzt, sonst auf 100%,
            if (erg.PBeg13dVermoegenBMGSw > 0)
            {
                // Faktor13d is only stored here and does not feed into the calculation below.
                erg.Faktor13d = 90 / 100m;
                // Verschonungsabschlag 13d ist immer aufrunden.
                erg.PVerschonungsabschlag13dSw = Math.Ceiling(erg.PBeg13dVermoegenBMGSw * (10 / 100m));
            }
            else
            {
                erg.Faktor13d = 1.0m;
                // When the base is zero or negative, the relief equals the base, so the remaining
                // value below is always zero.
                erg.PVerschonungsabschlag13dSw = erg.PBeg13dVermoegenBMGSw;
            }

            // Example: a base of 123,455 gives relief of 12,346 (12,345.5 rounded up), leaving
            // 111,109.
            erg.PBeg13dVermNachAnwendung13dSw = erg.PBeg13dVermoegenBMGSw - erg.PVerschonungsabschlag13dSw;

            return erg;
        }
    }
}
