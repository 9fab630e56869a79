/*
 * Holds four decimal amounts for dispositions, each set on its own. The combined one is not
 * derived here.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBegDBAEuewrGrundVerfueg
    {
        public decimal PSatBegDBAEuewrGrundSw { get; set; }
        public decimal PVzgdBegDBAEuewrGrundSw { get; set; }
        public decimal PVmBegDBAEuewrGrundSw { get; set; }
        public decimal PSatVzgdVmBegDBAEuewrGrundSw { get; set; }
    }
}
