/*
 * Holds two decimal amounts for dispositions, a debt and a deduction, stored with no logic linking
 * them.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldBeg13aVermBisKleiner90Verfueg
    {
        public decimal PSatVzgdVmSchuldBeg13aVermSw { get; set; }
        public decimal PAbzugsbetragDerSchulden13aAusVerfuegungenSw { get; set; }
    }
}
