/*
 * Holds three decimal amounts for the Ausl NoAnt branch, matching ReinwertAuslNiNoAnt in shape,
 * with every value independent and 0 until set.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertAuslNoAnt : IReinwertAuslNoAnt
    {
        public decimal AuslNoAntOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal AuslNoAntOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal AuslNoAntSw
        {
            get
            ;
            set
;
        }
    }
}
