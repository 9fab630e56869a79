/*
 * Pairs a debt amount with a deduction amount. Nothing in the class ties one to the other.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Schulden aus Reinwert
    /// </summary>
    public class ErbStSchuldBeg13aVermBis20Reinwert
    {
        public decimal PSchuldBeg13aVermRwBis20Sw { get; set; }
        public decimal PAbzugsbetragDerSchulden13aBis20AusErbfallSw { get; set; }
    }
}
