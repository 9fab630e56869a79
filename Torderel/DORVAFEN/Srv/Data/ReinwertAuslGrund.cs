/*
 * Keeps five decimal amounts for the Ausl Grund branch: the OhneVzgdSat value with and without its
 * Vm part, AuslGrundSw, and matching BegDBA values. Each field is set on its own and none is
 * recalculated when another changes. A BegDBA amount is therefore not held at or below its base by
 * this class.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertAuslGrund : IReinwertAuslGrund
    {
        public decimal AuslGrundOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal AuslGrundOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal AuslGrundSw
        {
            get
            ;
            set
            ;
        }

        public decimal BegDBAAuslGrundOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal BegDBAAuslGrundOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }
    }
}
