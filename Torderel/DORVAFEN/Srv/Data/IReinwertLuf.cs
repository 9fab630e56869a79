/*
 * Groups the Inl, Euewr and Ausl Luf values, each typed as an interface.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertLuf
    {
        IReinwertInlLuf WerteInlLuf { get; set; }

        IReinwertEuewrLuf WerteEuewrLuf { get; set; }

        IReinwertAuslLuf WerteAuslLuf { get; set; }
    }
}
