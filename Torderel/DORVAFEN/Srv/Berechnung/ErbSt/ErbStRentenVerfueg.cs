/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStRentenVerfueg
    {
        public decimal PSatRentenSw { get; set; }
        public decimal PVmRentenSw { get; set; }
        public decimal PVzgdRentenSw { get; set; }
        public decimal PVzgdSatVmRentenSw { get; set; }
    }
}
