/*
 * Declares one settable decimal amount, AuflagenSw, as its only member.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertAuflagen
    {
        decimal AuflagenSw { get; set; }
    }
}
