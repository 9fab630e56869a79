/*
 * Carries one decimal, PPflichtteilVw, which defaults to 0 and is stored without rounding or
 * checks.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastGeltendGemachterPflichtteil : IPersZuwendBelastGeltendGemachterPflichtteil
    {
        public decimal PPflichtteilVw
        {
            get
            ;
            set
            ;
        }
    }
}
