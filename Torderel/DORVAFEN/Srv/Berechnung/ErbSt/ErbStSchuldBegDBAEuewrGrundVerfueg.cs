/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldBegDBAEuewrGrundVerfueg
    {
        public decimal PSatSchuldBegDBAEuewrGrundSw { get; set; }
        public decimal PSatVzgdVmSchuldBegDBAEuewrGrundSw { get; set; }
        public decimal PVmSchuldBegDBAEuewrGrundSw { get; set; }
        public decimal PVzgdSchuldBegDBAEuewrGrundSw { get; set; }
    }
}
