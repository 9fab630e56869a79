/*
 * Declares one settable decimal, SchuldSachvermaechtGesamtSw, as its only member.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSchuldSachvermaechtnis
    {
        decimal SchuldSachvermaechtGesamtSw { get; set; }
    }
}
