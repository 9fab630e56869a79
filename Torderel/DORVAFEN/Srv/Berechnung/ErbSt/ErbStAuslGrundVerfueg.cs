/*
 * Same four-amount shape as the other Ausl holders, here for Grund, with no field computed or
 * checked.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStAuslGrundVerfueg
    {
        public decimal PSatAuslGrundSw { set; get; }

        public decimal PVzgdAuslGrundSw { set; get; }

        public decimal PVmAuslGrundSw { set; get; }

        public decimal PVzgdSatVmAuslGrundSw { set; get; }
    }
}
