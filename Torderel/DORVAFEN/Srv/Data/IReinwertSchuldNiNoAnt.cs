/*
 * Groups the Inl, Euewr and Ausl NiNoAnt debt values, each typed as an interface.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSchuldNiNoAnt
    {
        IReinwertSchuldInlNiNoAnt WerteSchuldInlNiNoAnt { get; set; }

        IReinwertSchuldEuewrNiNoAnt WerteSchuldEuewrNiNoAnt { get; set; }

        IReinwertSchuldAuslNiNoAnt WerteSchuldAuslNiNoAnt { get; set; }
    }
}
