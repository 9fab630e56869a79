/*
 * Single non-nullable decimal property KapforderOhneVzgdSatVw for estate calculations.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface INachlassKapforder
    {
        decimal KapforderOhneVzgdSatVw { get; set; }
    }
}
