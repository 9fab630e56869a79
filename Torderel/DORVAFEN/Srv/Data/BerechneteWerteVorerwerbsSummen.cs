/*
 * The totals over the earlier acquisitions of the last ten years: tax and market value, tax paid,
 * allowances used under section 13 and the favoured assets. Each total starts at zero.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Summen der Vorerwerbe.
    /// </summary>
    public class BerechneteWerteVorerwerbsSummen
    {
        public decimal SummeBeg13aVermoegenVorerwerb { get; set; }
        public decimal SummeEntrichteteSteuerVorerwerb { get; set; }
        public decimal SummeSteuerwertVorerwerb { get; set; }
        public decimal SummeVerbrFb131Ac { get; set; }
        public decimal SummeVerbrFb131B { get; set; }
        public decimal SummeVerkehrswertVorerwerb { get; set; }
    }
}
