/*
 * Holds a single decimal amount with no behaviour; it reads zero until set.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aInlNoAntVerwaltVermBis20
    {
        public decimal Beg13aInlNoAntVerwaltVermBis20Sw { get; set; }
    }
}
