/*
 * Holds four plain decimal amounts for dispositions. Setting one never changes another, so the
 * caller must keep PVzgdSatVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw in step with the rest.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Verfueg
    {
        public decimal PSatBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
        public decimal PVzgdBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
        public decimal PVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
        public decimal PVzgdSatVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    }
}
