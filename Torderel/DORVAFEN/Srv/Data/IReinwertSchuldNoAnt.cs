/*
 * Groups the Inl, Euewr and Ausl NoAnt debt values, each typed as an interface.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSchuldNoAnt
    {
        IReinwertSchuldInlNoAnt WerteSchuldInlNoAnt { get; set; }

        IReinwertSchuldEuewrNoAnt WerteSchuldEuewrNoAnt { get; set; }

        IReinwertSchuldAuslNoAnt WerteSchuldAuslNoAnt { get; set; }
    }
}
