/*
 * One earlier gift's record of the personal allowance it used, with the date of the gift.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Data
{
    public class DatensatzVerbrauchterPersFbProEfSatz
    {
        public DateTime ZeitpunktZuwendung { get; set; }

        public decimal VerbrauchterPersFb { get; set; }
    }
}
