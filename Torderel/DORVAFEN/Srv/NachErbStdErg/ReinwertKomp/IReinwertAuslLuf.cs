/*
 * Holds the Ausl Luf values, plain and with the Vm marker, together with AuslLuFSw and the
 * matching BegDBA variants, as decimals.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp
{
    public interface IReinwertAuslLuf
    {
        decimal AuslLufOhneVzgdSatSw { get; set; }
        decimal AuslLufOhneVzgdSatVmSw { get; set; }
        decimal AuslLuFSw { get; set; }
        decimal BegDBAAuslLufOhneVzgdSatSw { get; set; }
        decimal BegDBAAuslLufOhneVzgdSatVmSw { get; set; }
    }
}
