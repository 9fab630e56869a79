/*
 * Holds three decimal amounts for the Ausl NiNoAnt branch. Unlike ReinwertAuslBetrieb it has no
 * BegDBA values, and each field defaults to 0.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertAuslNiNoAnt : IReinwertAuslNiNoAnt
    {
        public decimal AuslNiNoAntOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal AuslNiNoAntOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal AuslNiNoAntSw
        {
            get
            ;
            set
;
        }
    }
}
