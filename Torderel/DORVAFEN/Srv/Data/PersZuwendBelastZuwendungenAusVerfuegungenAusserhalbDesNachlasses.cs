/*
 * Holds one decimal total; the holder adds no logic, so summing the individual amounts is left to
 * the code that fills it.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class PersZuwendBelastZuwendungenAusVerfuegungenAusserhalbDesNachlasses : IPersZuwendBelastZuwendungenAusVerfuegungenAusserhalbDesNachlasses
    {
        public decimal PGesamtzuwendungAusserhalbDesNachlassesVw
        {
            get
            ;
            set
            ;
        }
    }
}
