/*
 * Declares one settable decimal debt amount for the Ausl NoAnt group.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSchuldAuslNoAnt
    {
        decimal SchuldNiBegAuslNoAntOhneVzgdSatSw { get; set; }
    }
}
