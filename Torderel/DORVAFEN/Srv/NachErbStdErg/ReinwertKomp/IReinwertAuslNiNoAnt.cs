/*
 * Holds three AuslNiNoAnt values: plain, with the Vm marker, and AuslNiNoAntSw.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp
{
    public interface IReinwertAuslNiNoAnt
    {
        decimal AuslNiNoAntOhneVzgdSatSw { get; set; }
        decimal AuslNiNoAntOhneVzgdSatVmSw { get; set; }
        decimal AuslNiNoAntSw { get; set; }
    }
}
