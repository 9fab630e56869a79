/*
 * Groups the Luf values into Inl, Euewr and Ausl parts behind interfaces.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassLuf
    {
        INachlassInlLuf WerteInlLuf { get; set; }
        INachlassEuewrLuf WerteEuewrLuf { get; set; }
        INachlassAuslLuf WerteAuslLuf { get; set; }

    }
}
