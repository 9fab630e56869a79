/*
 * Holds three nullable flat earnings-tax amounts, numbered 1 to 3; unset values stay null.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Data.Ertragwertverfahren
{
    [Serializable]
    public sealed class EwVPauschaleErtragsteuer
    {
        public decimal? PauschErtragsteuer1 { get; set; }

        public decimal? PauschErtragsteuer2 { get; set; }

        public decimal? PauschErtragsteuer3 { get; set; }
    }
}
