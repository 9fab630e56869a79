/*
 * Groups the Inl, Euewr and Ausl land debt values, each typed as an interface.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSchuldGrund
    {
        IReinwertSchuldInlGrund WerteSchuldInlGrund { get; set; }

        IReinwertSchuldEuewrGrund WerteSchuldEuewrGrund { get; set; }

        IReinwertSchuldAuslGrund WerteSchuldAuslGrund { get; set; }
    }
}
