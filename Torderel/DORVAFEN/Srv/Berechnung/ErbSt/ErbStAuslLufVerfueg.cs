/*
 * Holds four independent decimal amounts for Luf in the Ausl Verfueg case, and unset fields read
 * as zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStAuslLufVerfueg
    {
        public decimal PSatAuslLufSw { set; get; }

        public decimal PVzgdAuslLufSw { set; get; }

        public decimal PVmAuslLufSw { set; get; }

        public decimal PVzgdSatVmAuslLufSw { set; get; }
    }
}
