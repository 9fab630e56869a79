/*
 * Carries four independent decimal amounts for dispositions. The combined PVzgdSatVm property is
 * stored, not summed, so whoever fills the others must also set it.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aInlLufVerwaltVermGr20BisKleiner90Verfueg
    {
        public decimal PSatBeg13aInlLufVerwaltVermGr20BisKleiner90Sw { get; set; }
        public decimal PVzgdBeg13aInlLufVerwaltVermGr20BisKleiner90Sw { get; set; }
        public decimal PVmBeg13aInlLufVerwaltVermGr20BisKleiner90Sw { get; set; }
        public decimal PVzgdSatVmBeg13aInlLufVerwaltVermGr20BisKleiner90Sw { get; set; }
    }
}
