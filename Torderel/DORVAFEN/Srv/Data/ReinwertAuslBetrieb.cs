/*
 * Stores five decimal amounts for the Ausl Betrieb branch: the OhneVzgdSat value with and without
 * its Vm part, AuslBVSw, and two BegDBA counterparts. No relation between a BegDBA value and its
 * base value is enforced, so a BegDBA amount can exceed its base unless the filling code prevents
 * it.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertAuslBetrieb : IReinwertAuslBetrieb
    {
        public decimal AuslBetriebOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal AuslBetriebOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal AuslBVSw
        {
            get
            ;
            set
            ;
        }

        public decimal BegDBAAuslBetriebOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal BegDBAAuslBetriebOhneVzgdSatVmSw
        {
            get
            ;
            set
;
        }
    }
}
