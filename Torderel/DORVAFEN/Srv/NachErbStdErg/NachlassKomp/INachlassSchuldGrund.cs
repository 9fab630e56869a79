/*
 * Groups the debts on Grund into Inl, Euewr and Ausl parts, each behind its own interface.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassSchuldGrund
    {
        INachlassSchuldInlGrund WerteSchuldInlGrund { get; set; }
        INachlassSchuldEuewrGrund WerteSchuldEuewrGrund { get; set; }
        INachlassSchuldAuslGrund WerteSchuldAuslGrund { get; set; }
    }
}
