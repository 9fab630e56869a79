/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStRechteVerfueg
    {
        public decimal PSatRechteSw { get; set; }
        public decimal PVmRechteSw { get; set; }
        public decimal PVzgdRechteSw { get; set; }
        public decimal PVzgdSatVmRechteSw { get; set; }
    }
}
