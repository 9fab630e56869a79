/*
 * Groups Grund values by Ausl, Euewr and Inl, typed as concrete classes rather than interfaces.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastGrund
    {
        PersZuwendBelastAuslGrund WerteAuslGrund { get; set; }

        PersZuwendBelastEuewrGrund WerteEuewrGrund { get; set; }

        PersZuwendBelastInlGrund WerteInlGrund { get; set; }
    }
}
