/*
 * Carries four decimal amounts for dispositions. None is computed from the others, so after PSat,
 * PVzgd or PVm changes, the combined value must be set again.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg
    {
        public decimal PSatBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
        public decimal PVzgdBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
        public decimal PVmBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
        public decimal PVzgdSatVmBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    }
}
