/*
 * Wraps one decimal total behind its interface; the value reads 0 until assigned and is never
 * validated.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastGesamtwertVermaechtnisseAuflagen: IPersZuwendBelastGesamtwertVermaechtnisseAuflagen
    {
        public decimal PGesamtwertBegVermaechtUndAuflagenVw
        {
            get
            ;
            set
            ;
        }
    }
}
