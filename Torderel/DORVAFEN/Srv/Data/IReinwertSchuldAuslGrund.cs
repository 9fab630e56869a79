/*
 * Declares one settable decimal debt amount for the Ausl land group.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSchuldAuslGrund
    {
        decimal SchuldNiBegAuslGrundOhneVzgdSatSw { get; set; }
    }
}
