/*
 * Holds a debt amount and a deduction amount. The class stores both as given and checks no range.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Schulden aus Reinwert, mind. 20 % <= unter 90 %
    /// </summary>
    public class ErbStSchuldBeg13aVermBisKleiner90Reinwert
    {
        public decimal PSchuldBeg13aVermBisKleiner90RwSw { get; set; }
        public decimal PAbzugsbetragDerSchulden13aAusErbfallSw { get; set; }
    }
}
