/*
 * Carries the amounts of one inheritance tax step for the acquirer. Nothing in the class ties
 * one to another; each is zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldBeg13aInlNiNoAnt
    {
        public decimal PSatSchuldBeg13aInlNiNoAntGr20BisKleiner90Sw { get; set; }
        public decimal PSatSchuldBeg13aInlNiNoAntSw { get; set; }
        public decimal PSchuldBeg13aInlNiNoAntBis20OhneVzgdSatVmSw { get; set; }
        public decimal PSchuldBeg13aInlNiNoAntGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        public decimal PSchuldBeg13aInlNiNoAntOhneVzgdSatVmSw { get; set; }
        public decimal PVmSchuldBeg13aInlNiNoAntSw { get; set; }
        public decimal PVzgdSchuldBeg13aInlNiNoAntGr20BisKleiner90Sw { get; set; }
        public decimal PVzgdSchuldBeg13aInlNiNoAntSw { get; set; }
        public decimal SchuldBeg13aInlNiNoAntBis20OhneVzgdSatVmSw { get; set; }
        public decimal SchuldBeg13aInlNiNoAntGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        public decimal SchuldBeg13aInlNiNoAntOhneVzgdSatVmSw { get; set; }
    }
}
