/*
 * Groups the NoAnt debts into Inl, Euewr and Ausl parts, each behind its own interface.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassSchuldNoAnt
    {
        INachlassSchuldInlNoAnt WerteSchuldInlNoAnt { get; set; }
        INachlassSchuldEuewrNoAnt WerteSchuldEuewrNoAnt { get; set; }
        INachlassSchuldAuslNoAnt WerteSchuldAuslNoAnt { get; set; }

    }
}
