/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldBegDBAAuslGrundVerfueg
    {
        public decimal PSatSchuldBegDBAAuslGrundSw { get; set; }
        public decimal PSatVzgdVmSchuldBegDBAAuslGrundSw { get; set; }
        public decimal PVmSchuldBegDBAAuslGrundSw { get; set; }
        public decimal PVzgdSchuldBegDBAAuslGrundSw { get; set; }
    }
}
