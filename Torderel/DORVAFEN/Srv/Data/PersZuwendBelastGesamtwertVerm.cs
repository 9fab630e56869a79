/*
 * Pairs two independent decimal amounts, UebrVermVw and GesamtwertVermVw. Neither is computed from
 * the other, so whoever fills the class must keep them consistent.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastGesamtwertVerm : IPersZuwendBelastGesamtwertVerm
    {
        public decimal UebrVermVw
        {
            get
            ;
            set
            ;
        }

        public decimal GesamtwertVermVw
        {
            get
            ;
            set
            ;
        }
    }
}
