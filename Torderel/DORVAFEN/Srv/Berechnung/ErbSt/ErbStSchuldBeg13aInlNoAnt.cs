/*
 * Carries the amounts of one inheritance tax step for the acquirer. Nothing in the class ties
 * one to another; each is zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldBeg13aInlNoAnt
    {
        public decimal PSatSchuldBeg13aInlNoAntSw { get; set; }
        public decimal PSchuldBeg13aInlNoAntBis20OhneVzgdSatVmSw { get; set; }
        public decimal PSchuldBeg13aInlNoAntGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        public decimal PSchuldBeg13aInlNoAntOhneVzgdSatVmSw { get; set; }
        public decimal PVmSchuldBeg13aInlNoAntSw { get; set; }
        public decimal PVzgdSchuldBeg13aInlNoAntSw { get; set; }
        public decimal SchuldBeg13aInlNoAntBis20OhneVzgdSatVmSw { get; set; }
        public decimal SchuldBeg13aInlNoAntGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        public decimal SchuldBeg13aInlNoAntOhneVzgdSatVmSw { get; set; }
    }
}
