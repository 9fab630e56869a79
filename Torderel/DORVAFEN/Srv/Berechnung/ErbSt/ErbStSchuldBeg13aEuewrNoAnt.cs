/*
 * Carries the amounts of one inheritance tax step for the acquirer. Nothing in the class ties
 * one to another; each is zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldBeg13aEuewrNoAnt
    {
        public decimal PSatSchuldBeg13aEuewrNoAntSw { get; set; }
        public decimal PSchuldBeg13aEuewrNoAntBis20OhneVzgdSatVmSw { get; set; }
        public decimal PSchuldBeg13aEuewrNoAntGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        public decimal PSchuldBeg13aEuewrNoAntOhneVzgdSatVmSw { get; set; }
        public decimal PVmSchuldBeg13aEuewrNoAntSw { get; set; }
        public decimal PVzgdSchuldBeg13aEuewrNoAntSw { get; set; }
        public decimal SchuldBeg13aEuewrNoAntBis20OhneVzgdSatVmSw { get; set; }
        public decimal SchuldBeg13aEuewrNoAntGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        public decimal SchuldBeg13aEuewrNoAntOhneVzgdSatVmSw { get; set; }
    }
}
