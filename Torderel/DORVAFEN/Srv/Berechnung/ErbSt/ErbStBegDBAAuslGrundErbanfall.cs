/*
 * Holds one decimal amount for the inheritance side, defaulting to zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBegDBAAuslGrundErbanfall
    {
        public decimal BegDBAAuslGrundSw { get; set; }
    }
}
