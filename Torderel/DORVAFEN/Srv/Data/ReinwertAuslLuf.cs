/*
 * Carries five decimal amounts for the Ausl Luf branch, in the same shape as ReinwertAuslGrund:
 * the OhneVzgdSat values with and without Vm, AuslLuFSw, and two BegDBA values. All are plain
 * auto-properties that read 0 until set and are never checked against one another.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertAuslLuf : IReinwertAuslLuf
    {
        public decimal AuslLufOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal AuslLufOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal AuslLuFSw
        {
            get
            ;
            set
            ;
        }

        public decimal BegDBAAuslLufOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal BegDBAAuslLufOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }
    }
}
