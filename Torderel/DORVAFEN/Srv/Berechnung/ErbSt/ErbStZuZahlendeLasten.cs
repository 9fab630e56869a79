/*
 * Holds burdens to pay, split as Sat, Vzgd, Vm and SatVzgdVm; here the combined name puts Sat
 * first.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStZuZahlendeLasten
    {
        public decimal PZuZahlendeLastenSatSw { get; set; }
        public decimal PZuZahlendeLastenVzgdSw { get; set; }
        public decimal PZuZahlendeLastenVmSw { get; set; }
        public decimal PZuZahlendeLastenSatVzgdVmSw { get; set; }
    }
}
