/*
 * Declares one settable decimal debt amount for the Ausl NiNoAnt group.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSchuldAuslNiNoAnt
    {
        decimal SchuldNiBegAuslNiNoAntOhneVzgdSatSw { get; set; }
    }
}
