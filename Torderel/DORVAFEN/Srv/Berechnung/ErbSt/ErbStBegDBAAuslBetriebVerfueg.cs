/*
 * Holds four decimal amounts for dispositions. PSatVzgdVm is stored alongside the single values,
 * not calculated from them.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBegDBAAuslBetriebVerfueg
    {
        public decimal PSatBegDBAAuslBetriebSw { get; set; }
        public decimal PVzgdBegDBAAuslBetriebSw { get; set; }
        public decimal PVmBegDBAAuslBetriebSw { get; set; }
        public decimal PSatVzgdVmBegDBAAuslBetriebSw { get; set; }
    }
}
