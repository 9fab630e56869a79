/*
 * Carries the amounts of one inheritance tax step for the acquirer. Nothing in the class ties
 * one to another; each is zero until assigned.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldBegDBAEuewrGrundErbanfall
    {
        public decimal SchuldBegDBAEuewrGrundSw { get; set; }
    }
}
