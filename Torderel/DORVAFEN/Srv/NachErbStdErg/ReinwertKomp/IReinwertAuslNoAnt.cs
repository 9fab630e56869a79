/*
 * Holds three AuslNoAnt values: plain, with the Vm marker, and AuslNoAntSw.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp
{
    public interface IReinwertAuslNoAnt
    {
        decimal AuslNoAntOhneVzgdSatSw { get; set; }
        decimal AuslNoAntOhneVzgdSatVmSw { get; set; }
        decimal AuslNoAntSw { get; set; }
    }
}
