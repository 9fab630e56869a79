/*
 * Holds the Ausl Betrieb values, plain and with the Vm marker, together with AuslBVSw and the
 * matching BegDBA variants. All are independent decimals.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp
{
    public interface IReinwertAuslBetrieb
    {
        decimal AuslBetriebOhneVzgdSatSw { get; set; }
        decimal AuslBetriebOhneVzgdSatVmSw { get; set; }
        decimal AuslBVSw { get; set; }
        decimal BegDBAAuslBetriebOhneVzgdSatSw { get; set; }
        decimal BegDBAAuslBetriebOhneVzgdSatVmSw { get; set; }
    }
}
