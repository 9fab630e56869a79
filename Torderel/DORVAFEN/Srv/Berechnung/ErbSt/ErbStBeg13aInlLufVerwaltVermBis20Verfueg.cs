/*
 * Holds four decimal amounts for dispositions, all defaulting to zero. The class never sums the
 * three single values into the combined one.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aInlLufVerwaltVermBis20Verfueg
    {
        public decimal PSatBeg13aInlLufVerwaltVermBis20Sw { get; set; }
        public decimal PVzgdBeg13aInlLufVerwaltVermBis20Sw { get; set; }
        public decimal PVmBeg13aInlLufVerwaltVermBis20Sw { get; set; }
        public decimal PVzgdSatVmBeg13aInlLufVerwaltVermBis20Sw { get; set; }
    }
}
