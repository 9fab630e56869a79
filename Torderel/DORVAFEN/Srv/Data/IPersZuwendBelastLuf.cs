/*
 * Groups per-person Luf values into Inl, Euewr and Ausl sub-objects of four decimals each.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastLuf
    {
        IPersZuwendBelastInlLuf WerteInlLuf { get; set; }

        IPersZuwendBelastEuewrLuf WerteEuewrLuf { get; set; }

        IPersZuwendBelastAuslLuf WerteAuslLuf { get; set; }
    }
}
