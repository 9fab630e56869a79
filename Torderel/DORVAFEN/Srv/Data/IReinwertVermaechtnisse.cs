/*
 * Declares one settable decimal, VermaechtGesamtSw, also declared on IReinwertSchulden.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertVermaechtnisse
    {
        decimal VermaechtGesamtSw { get; set; }
    }
}
