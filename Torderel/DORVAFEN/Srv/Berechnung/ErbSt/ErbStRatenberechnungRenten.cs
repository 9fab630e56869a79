/*
 * The instalments of tax on an annuity: the value of the first and of the further instalments and
 * the year in which each falls due. The values are independent and zero until set.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStRatenberechnungRenten
    {
        public int FaelligkeitDerErstenRate { get; set; }
        public int FaelligkeitDerWeiterenRaten { get; set; }
        public decimal WertDerErstenRateSw { get; set; }
        public decimal WertDerWeiterenRatenSw { get; set; }
    }
}
