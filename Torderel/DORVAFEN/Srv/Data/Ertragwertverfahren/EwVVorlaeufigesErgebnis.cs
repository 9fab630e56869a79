/*
 * Holds three nullable provisional results, numbered 1 to 3; unset values stay null.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Data.Ertragwertverfahren
{
    [Serializable]
    public sealed class EwVVorlaeufigesErgebnis
    {
        public decimal? VorlErgebnis1 { get; set; }

        public decimal? VorlErgebnis2 { get; set; }

        public decimal? VorlErgebnis3 { get; set; }
    }
}
