/*
 * Declares one settable decimal, SachvermaechtGesamtSw, as its only member.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSachvermaechtnis
    {
        decimal SachvermaechtGesamtSw { get; set; }
    }
}
