/*
 * Scales an amount by the ratio of an end index to a start index. The result is rounded to whole
 * euros with midpoints away from zero.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Zugewinn
{
    /// <summary>
    /// Methoden zur Ermittlung von indizierten Werten
    /// </summary>
    public static class IndizierterWert
    {
        /// <summary>
        /// Berechnet einen indizierten Wert
        /// </summary>
        /// <param name="wert">Ursprungswert in Euro</param>
        /// <param name="indexAnfang">IndexAnfang</param>
        /// <param name="indexEnde">IndexEnde</param>
        public static decimal Berechne(decimal wert, decimal? indexAnfang, decimal? indexEnde)
        {
            var indexAnfangUsed = indexAnfang.GetValueOrDefault();
            var indexEndeUsed = indexEnde.GetValueOrDefault();

            // A missing or zero index on either side returns the amount unchanged and unrounded.
            // This also avoids a division by zero.
            if (indexAnfangUsed == 0 || indexEndeUsed == 0)
            {
                return wert;
            }

            // The ratio is computed first in decimal. For example, 10,000 with start index 80 and
            // end index 100 gives 10,000 × 1.25 = 12,500.
            return Math.Round(wert * (indexEndeUsed/ indexAnfangUsed),0, MidpointRounding.AwayFromZero);
        }
    }
}
