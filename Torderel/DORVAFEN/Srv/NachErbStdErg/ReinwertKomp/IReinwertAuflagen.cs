/*
 * Holds the AuflagenGesamtSw amount as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp
{
    public interface IReinwertAuflagen
    {
        decimal AuflagenGesamtSw { get; set; }
    }
}
