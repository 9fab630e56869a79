/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStNiBegSonstigeSchuldVerfueg
    {
        public decimal PSatNiBegSonstigeSchuldSw { get; set; }
        public decimal PVmNiBegSonstigeSchuldSw { get; set; }
        public decimal PVzgdNiBegSonstigeSchuldSw { get; set; }
        public decimal PVzgdSatVmNiBegSonstigeSchuldSw { get; set; }
    }
}
