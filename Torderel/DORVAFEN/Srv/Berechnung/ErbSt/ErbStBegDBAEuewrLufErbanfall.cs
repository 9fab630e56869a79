/*
 * Holds a single decimal amount for the inheritance side, with no checks and a default of zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBegDBAEuewrLufErbanfall
    {
        public decimal BegDBAEuewrLufSw { get; set; }
    }
}
