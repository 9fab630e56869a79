/*
 * Carries a single charge amount as a decimal, which reads zero until set.
 */
namespace  Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStAuflagenBelastung
    {
        public decimal PAuflagenBelastungSw { set; get; }
    }
}
