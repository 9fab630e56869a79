/*
 * Groups four decimal amounts for dispositions. Each is an independent auto-property, so the class
 * itself keeps no total consistent.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aInlNiNoAntVerwaltVermBis20Verfueg
    {
        public decimal PSatBeg13aInlNiNoAntVerwaltVermBis20Sw { get; set; }
        public decimal PVzgdBeg13aInlNiNoAntVerwaltVermBis20Sw { get; set; }
        public decimal PVmBeg13aInlNiNoAntVerwaltVermBis20Sw { get; set; }
        public decimal PVzgdSatVmBeg13aInlNiNoAntVerwaltVermBis20Sw { get; set; }
    }
}
