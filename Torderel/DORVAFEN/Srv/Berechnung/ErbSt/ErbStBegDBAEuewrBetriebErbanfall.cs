/*
 * Holds one decimal amount for the inheritance side, defaulting to zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBegDBAEuewrBetriebErbanfall
    {
        public decimal BegDBAEuewrBetriebSw { get; set; }
    }
}
