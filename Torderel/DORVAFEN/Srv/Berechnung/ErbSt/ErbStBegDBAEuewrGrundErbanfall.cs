/*
 * Holds one decimal amount for the inheritance side, zero until set.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBegDBAEuewrGrundErbanfall
    {
        public decimal BegDBAEuewrGrundSw { get; set; }
    }
}
