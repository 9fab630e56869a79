/*
 * Groups four independent decimal amounts for dispositions. Changing one leaves the combined value
 * untouched.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBegDBAAuslLufVerfueg
    {
        public decimal PSatBegDBAAuslLufSw { get; set; }
        public decimal PVzgdBegDBAAuslLufSw { get; set; }
        public decimal PVmBegDBAAuslLufSw { get; set; }
        public decimal PSatVzgdVmBegDBAAuslLufSw { get; set; }
    }
}
