/*
 * Holds the Ausl Grund values, plain and with the Vm marker, together with AuslGrundSw and the
 * matching BegDBA variants, as decimals.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp
{
    public interface IReinwertAuslGrund
    {
        decimal AuslGrundOhneVzgdSatSw { get; set; }
        decimal AuslGrundOhneVzgdSatVmSw { get; set; }
        decimal AuslGrundSw { get; set; }
        decimal BegDBAAuslGrundOhneVzgdSatSw { get; set; }
        decimal BegDBAAuslGrundOhneVzgdSatVmSw { get; set; }
    }
}
