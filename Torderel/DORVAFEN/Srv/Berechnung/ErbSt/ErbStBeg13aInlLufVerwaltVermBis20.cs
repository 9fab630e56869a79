/*
 * Carries one decimal amount. Any sign is accepted, and an unset value reads as zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aInlLufVerwaltVermBis20
    {
        public decimal Beg13aInlLufVerwaltVermBis20Sw { get; set; }
    }
}
