/*
 * Declares one settable decimal amount, LastenOhneVzgdSatSw, as its only member.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertLasten
    {
        decimal LastenOhneVzgdSatSw { get; set; }
    }
}
