/*
 * Carries one decimal amount for the inheritance side, zero until set.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBegDBAAuslBetriebErbanfall
    {
        public decimal BegDBAAuslBetriebSw { get; set; }
    }
}
