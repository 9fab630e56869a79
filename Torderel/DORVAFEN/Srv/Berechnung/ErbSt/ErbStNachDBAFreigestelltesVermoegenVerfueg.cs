/*
 * Groups the person's Sat, Vzgd and Vm amounts from dispositions and their sum. None is
 * recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStNachDBAFreigestelltesVermoegenVerfueg
    {
        public decimal PSatBegDBASchuldSw { get; set; }
        public decimal PSatBegDBAVermNettoSw { get; set; }
        public decimal PSatBegDBAVermSw { get; set; }
        public decimal PSatVzgdVmBegDBANettoSw { get; set; }
        public decimal PVmBegDBASchuldSw { get; set; }
        public decimal PVmBegDBAVermNettoSw { get; set; }
        public decimal PVmBegDBAVermSw { get; set; }
        public decimal PVzgdBegDBASchuldSw { get; set; }
        public decimal PVzgdBegDBAVermNettoSw { get; set; }
        public decimal PVzgdBegDBAVermSw { get; set; }
    }
}
