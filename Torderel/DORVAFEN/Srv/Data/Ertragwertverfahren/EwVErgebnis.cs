/*
 * Holds three nullable result values; any value not set stays null.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Data.Ertragwertverfahren
{
    [Serializable]
    public sealed class EwVErgebnis
    {
        public decimal? Ergebnis1 { get; set; }

        public decimal? Ergebnis2 { get; set; }

        public decimal? Ergebnis3 { get; set; }
    }
}
