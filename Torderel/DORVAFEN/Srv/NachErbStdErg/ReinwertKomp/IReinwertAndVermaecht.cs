/*
 * Holds the AndVermaechtGesamtSw amount as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp
{
    public interface IReinwertAndVermaecht
    {
        decimal AndVermaechtGesamtSw { get; set; }
    }
}
