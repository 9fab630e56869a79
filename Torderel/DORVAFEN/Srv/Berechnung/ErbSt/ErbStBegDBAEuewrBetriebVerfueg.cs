/*
 * Carries four decimal amounts for dispositions. The PSatVzgdVm total is stored, so callers must
 * set it along with the rest.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBegDBAEuewrBetriebVerfueg
    {
        public decimal PSatBegDBAEuewrBetriebSw { get; set; }
        public decimal PVzgdBegDBAEuewrBetriebSw { get; set; }
        public decimal PVmBegDBAEuewrBetriebSw { get; set; }
        public decimal PSatVzgdVmBegDBAEuewrBetriebSw { get; set; }
    }
}
