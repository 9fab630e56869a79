/*
 * Holds four independent decimal amounts for dispositions, each zero by default. The combined
 * property is not derived from the other three.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aInlNoAntVerwaltVermBis20Verfueg
    {
        public decimal PSatBeg13aInlNoAntVerwaltVermBis20Sw { get; set; }
        public decimal PVzgdBeg13aInlNoAntVerwaltVermBis20Sw { get; set; }
        public decimal PVmBeg13aInlNoAntVerwaltVermBis20Sw { get; set; }
        public decimal PVzgdSatVmBeg13aInlNoAntVerwaltVermBis20Sw { get; set; }
    }
}
