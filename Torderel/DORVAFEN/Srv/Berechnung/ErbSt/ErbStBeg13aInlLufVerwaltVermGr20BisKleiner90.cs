/*
 * Carries one decimal amount that is zero until set, with no validation or logic.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aInlLufVerwaltVermGr20BisKleiner90
    {
        public decimal Beg13aInlLufVerwaltVermGr20BisKleiner90Sw { get; set; }
    }
}
