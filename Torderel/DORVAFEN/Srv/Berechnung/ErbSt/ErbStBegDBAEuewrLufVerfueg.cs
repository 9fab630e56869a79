/*
 * Groups four decimal amounts for dispositions. None is recomputed when another changes.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBegDBAEuewrLufVerfueg
    {
        public decimal PSatBegDBAEuewrLufSw { get; set; }
        public decimal PVzgdBegDBAEuewrLufSw { get; set; }
        public decimal PVmBegDBAEuewrLufSw { get; set; }
        public decimal PSatVzgdVmBegDBAEuewrLufSw { get; set; }
    }
}
