/*
 * Carries four decimal amounts for dispositions. None is derived from another, so the combined
 * PVzgdSatVm value must be set separately.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aInlGrundVerfueg
    {
        public decimal PSatBeg13aInlGrundSw { get; set; }
        public decimal PVzgdBeg13aInlGrundSw { get; set; }
        public decimal PVmBeg13aInlGrundSw { get; set; }
        public decimal PVzgdSatVmBeg13aInlGrundSw { get; set; }
    }
}
