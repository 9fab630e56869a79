/*
 * Uses the same four-way split again for Zahlmit amounts, and every value starts at zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStZahlmitVerfueg
    {
        public decimal PSatZahlmitSw { get; set; }
        public decimal PVzgdZahlmitSw { get; set; }
        public decimal PVmZahlmitSw { get; set; }
        public decimal PVzgdSatVmZahlmitSw { get; set; }
    }
}
