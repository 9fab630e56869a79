/*
 * Holds one decimal amount. Left unset it stays zero, and negative values are accepted.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90
    {
        public decimal Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    }
}
