/*
 * Groups the Inl, Euewr and Ausl NiNoAnt values, each typed as an interface.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertNiNoAnt
    {
        IReinwertInlNiNoAnt WerteInlNiNoAnt { get; set; }

        IReinwertEuewrNiNoAnt WerteEuewrNiNoAnt { get; set; }

        IReinwertAuslNiNoAnt WerteAuslNiNoAnt { get; set; }
    }
}
