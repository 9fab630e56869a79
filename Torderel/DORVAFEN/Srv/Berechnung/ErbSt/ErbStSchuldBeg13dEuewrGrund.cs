/*
 * Carries the amounts of one inheritance tax step for the acquirer. Nothing in the class ties
 * one to another; each is zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldBeg13dEuewrGrund
    {
        public decimal PSatSchuldBeg13dEuewrGrundSw { get; set; }
        public decimal PSchuldBeg13dEuewrGrundOhneVzgdSatVmSw { get; set; }
        public decimal PVmSchuldBeg13dEuewrGrundSw { get; set; }
        public decimal PVzgdSatVmSchuldBeg13dEuewrGrundSw { get; set; }
        public decimal PVzgdSchuldBeg13dEuewrGrundSw { get; set; }
        public decimal SchuldBeg13dEuewrGrundOhneVzgdSatVmSw { get; set; }
    }
}
