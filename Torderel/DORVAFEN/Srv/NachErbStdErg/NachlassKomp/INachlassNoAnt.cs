/*
 * Groups the NoAnt values into Inl, Euewr and Ausl parts behind interfaces.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassNoAnt
    {
        INachlassInlNoAnt WerteInlNoAnt { get; set; }
        INachlassEuewrNoAnt WerteEuewrNoAnt { get; set; }
        INachlassAuslNoAnt WerteAuslNoAnt { get; set; }
    }
}
