/*
 * Holds debt and deduction amounts for dispositions, both zero by default and not linked.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldBeg13aVermBis20Verfueg
    {
        public decimal PSchuldBeg13aVermBis20VerfuegSw { get; set; }
        public decimal PAbzugsbetragDerSchulden13aBis20AusVerfuegungenSw { get; set; }
    }
}
