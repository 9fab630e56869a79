/*
 * Four NoAnt amounts for the Ausl Verfueg case, as plain decimals that default to zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStAuslNoAntVerfueg
    {
        public decimal PSatAuslNoAntSw { set; get; }

        public decimal PVzgdAuslNoAntSw { set; get; }

        public decimal PVmAuslNoAntSw { set; get; }

        public decimal PVzgdSatVmAuslNoAntSw { set; get; }
    }
}
