/*
 * Carries the amounts of one inheritance tax step for the acquirer. Nothing in the class ties
 * one to another; each is zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldBeg13aInlGrund
    {
        public decimal PSatSchuldBeg13aInlGrundSw { get; set; }
        public decimal PSchuldBeg13aInlGrundOhneVzgdSatVmSw { get; set; }
        public decimal PVmSchuldBeg13aInlGrundSw { get; set; }
        public decimal PVzgdSchuldBeg13aInlGrundSw { get; set; }
        public decimal SchuldBeg13aInlGrundOhneVzgdSatVmSw { get; set; }
    }
}
