/*
 * Stores the four NiNoAnt amounts for the Ausl Verfueg case, and the class neither computes nor
 * relates them.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStAuslNiNoAntVerfueg
    {
        public decimal PSatAuslNiNoAntSw { set; get; }

        public decimal PVzgdAuslNiNoAntSw { set; get; }

        public decimal PVmAuslNiNoAntSw { set; get; }

        public decimal PVzgdSatVmAuslNiNoAntSw { set; get; }
    }
}
