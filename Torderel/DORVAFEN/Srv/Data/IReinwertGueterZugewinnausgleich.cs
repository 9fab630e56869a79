/*
 * Declares one settable decimal amount for GueterrechtlicherZugewinnausgleich.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertGueterZugewinnausgleich
    {
        decimal GueterrechtlicherZugewinnausgleich { get; set; }
    }
}
