/*
 * Declares one settable decimal, SchuldSonstigeOhneVzgdSatSw, as its only member.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSchuldSonstige
    {
        decimal SchuldSonstigeOhneVzgdSatSw { get; set; }
    }
}
