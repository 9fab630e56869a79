/*
 * Carries the amounts of one inheritance tax step for the acquirer. Nothing in the class ties
 * one to another; each is zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldBeg13dInlGrund
    {
        public decimal PSatSchuldBeg13dInlGrundSw { get; set; }
        public decimal PSchuldBeg13dInlGrundOhneVzgdSatVmSw { get; set; }
        public decimal PVmSchuldBeg13dInlGrundSw { get; set; }
        public decimal PVzgdSatVmSchuldBeg13dInlGrundSw { get; set; }
        public decimal PVzgdSchuldBeg13dInlGrundSw { get; set; }
        public decimal SchuldBeg13dInlGrundOhneVzgdSatVmSw { get; set; }
    }
}
