/*
 * Holds one decimal amount, which reads 0 until set; any value, negative included, is stored
 * unchanged.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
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
