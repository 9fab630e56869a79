/*
 * Groups the Inl, Euewr and Ausl land values, each typed as an interface.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertGrund
    {
        IReinwertInlGrund WerteInlGrund { get; set; }

        IReinwertEuewrGrund WerteEuewrGrund { get; set; }

        IReinwertAuslGrund WerteAuslGrund { get; set; }
    }
}
