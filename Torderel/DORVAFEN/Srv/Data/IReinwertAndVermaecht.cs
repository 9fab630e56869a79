/*
 * Declares one settable decimal amount, AndVermaechtSw, as its only member.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertAndVermaecht
    {
        decimal AndVermaechtSw { get; set; }
    }
}
