/*
 * Single decimal holder in the Data namespace; its value defaults to zero and can be changed
 * freely.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastGesamtwertSachvermaechtnisse : IPersZuwendBelastGesamtwertSachvermaechtnisse
    {
        public decimal PGesamtwertSachvermaechtVmVw
        {
            get
            ;
            set
            ;
        }
    }
}
