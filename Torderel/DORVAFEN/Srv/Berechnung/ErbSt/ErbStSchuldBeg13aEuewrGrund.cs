/*
 * Carries the amounts of one inheritance tax step for the acquirer. Nothing in the class ties
 * one to another; each is zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldBeg13aEuewrGrund
    {
        public decimal PSatSchuldBeg13aEuewrGrundSw { get; set; }
        public decimal PSchuldBeg13aEuewrGrundOhneVzgdSatVmSw { get; set; }
        public decimal PVmSchuldBeg13aEuewrGrundSw { get; set; }
        public decimal PVzgdSchuldBeg13aEuewrGrundSw { get; set; }
        public decimal SchuldBeg13aEuewrGrundOhneVzgdSatVmSw { get; set; }
    }
}
