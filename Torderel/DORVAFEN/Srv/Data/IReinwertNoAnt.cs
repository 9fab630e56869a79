/*
 * Groups the Inl, Euewr and Ausl NoAnt values, each typed as an interface.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertNoAnt
    {
        IReinwertInlNoAnt WerteInlNoAnt { get; set; }

        IReinwertEuewrNoAnt WerteEuewrNoAnt { get; set; }

        IReinwertAuslNoAnt WerteAuslNoAnt { get; set; }
    }
}
