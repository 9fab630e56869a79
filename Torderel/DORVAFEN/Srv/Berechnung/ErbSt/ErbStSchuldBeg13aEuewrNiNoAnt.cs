/*
 * Carries the amounts of one inheritance tax step for the acquirer. Nothing in the class ties
 * one to another; each is zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldBeg13aEuewrNiNoAnt
    {
        public decimal PSatSchuldBeg13aEuewrNiNoAntSw { get; set; }
        public decimal PSchuldBeg13aEuewrNiNoAntBis20OhneVzgdSatVmSw { get; set; }
        public decimal PSchuldBeg13aEuewrNiNoAntGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        public decimal PSchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw { get; set; }
        public decimal PVmSchuldBeg13aEuewrNiNoAntSw { get; set; }
        public decimal PVzgdSchuldBeg13aEuewrNiNoAntSw { get; set; }
        public decimal SchuldBeg13aEuewrNiNoAntBis20OhneVzgdSatVmSw { get; set; }
        public decimal SchuldBeg13aEuewrNiNoAntGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        public decimal SchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw { get; set; }
    }
}
