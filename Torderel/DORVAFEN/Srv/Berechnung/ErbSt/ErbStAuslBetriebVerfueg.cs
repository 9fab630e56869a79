/*
 * Four decimal amounts for the Ausl Betrieb Verfueg case. Each reads zero until set, and none is
 * derived from another here.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStAuslBetriebVerfueg
    {
        public decimal PSatAuslBetriebSw { set; get; }

        public decimal PVzgdAuslBetriebSw { set; get; }

        public decimal PVmAuslBetriebSw { set; get; }

        public decimal PVzgdSatVmAuslBetriebSw { set; get; }
    }
}
