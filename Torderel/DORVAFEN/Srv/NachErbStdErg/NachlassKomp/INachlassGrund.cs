/*
 * Groups the Grund values into Inl, Euewr and Ausl parts behind interfaces.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassGrund
    {
        INachlassInlGrund WerteInlGrund { get; set; }
        INachlassEuewrGrund WerteEuewrGrund { get; set; }
        INachlassAuslGrund WerteAuslGrund { get; set; }
    }
}
