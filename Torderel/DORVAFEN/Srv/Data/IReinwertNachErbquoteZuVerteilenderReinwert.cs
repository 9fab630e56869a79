/*
 * Declares one settable decimal, the net value to be shared by inheritance quota.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertNachErbquoteZuVerteilenderReinwert
    {
        decimal NachErbquoteZuVerteilenderReinwertSw { get; set; }
    }
}
