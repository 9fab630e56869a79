/*
 * Holds one decimal amount. A fresh instance reads zero, and nothing is validated.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aInlNiNoAntVerwaltVermBis20
    {
        public decimal Beg13aInlNiNoAntVerwaltVermBis20Sw { get; set; }
    }
}
