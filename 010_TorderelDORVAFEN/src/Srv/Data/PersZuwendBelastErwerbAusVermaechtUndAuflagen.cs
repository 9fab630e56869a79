/*
 * Holds one decimal amount, which reads 0 until set; any value, negative included, is stored
 * unchanged.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastErwerbAusVermaechtUndAuflagen : IPersZuwendBelastErwerbAusVermaechtUndAuflagen
    {
        public decimal PErwerbAusVermaechtUndAuflagenVw
        {
            get
            ;
            set
;
        }
    }
}
