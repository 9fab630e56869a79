/*
 * Carries one decimal amount that is zero until set, with no logic or checks.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aInlGrund
    {
        public decimal Beg13aInlGrundSw { get; set; }
    }
}
