/*
 * Holds four decimal amounts for dispositions. The combined PSatVzgdVm property is set directly
 * and never summed here.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBegDBAAuslGrundVerfueg
    {
        public decimal PSatBegDBAAuslGrundSw { get; set; }
        public decimal PVzgdBegDBAAuslGrundSw { get; set; }
        public decimal PVmBegDBAAuslGrundSw { get; set; }
        public decimal PSatVzgdVmBegDBAAuslGrundSw { get; set; }
    }
}
