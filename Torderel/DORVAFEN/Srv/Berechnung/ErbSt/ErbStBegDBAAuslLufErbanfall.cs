/*
 * Holds a single decimal amount for the inheritance side that reads zero when never assigned.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBegDBAAuslLufErbanfall
    {
        public decimal BegDBAAuslLufSw { get; set; }
    }
}
