/*
 * Gives the difference in calendar years between two dates.
 */
using System;

namespace Torderel.DORVAFEN.Srv.EFMehrfacheErwerbe
{
    /// <summary>
    ///     Berechne EFMehrfacheErwerbe.
    /// </summary>
    public static class EFMehrfacheErwerbeBerechnung
    {
        /// <summary>
        ///     Liefert Differenz der Jahre
        /// </summary>
        /// <param name="vorgangStichtag">Zuwendungsdatum</param>
        /// <param name="datumErsterwerb">Datum des ersten Erwerbs</param>
        public static int GetJahre(DateTime vorgangStichtag, DateTime datumErsterwerb)
        {
            // Only the year parts are subtracted, reference date minus first acquisition. December
            // of one year and January of the next give 1.
            return ( vorgangStichtag.Year - datumErsterwerb.Year);
        }
    }
}
