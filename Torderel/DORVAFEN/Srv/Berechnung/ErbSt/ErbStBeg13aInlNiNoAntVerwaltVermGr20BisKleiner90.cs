/*
 * Carries a single decimal amount that stays zero until assigned, with no checks.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90
    {
        public decimal Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    }
}
