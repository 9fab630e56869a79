/*
 * One non-nullable decimal, RentenOhneVzgdSatVw, carried for estate totals.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface INachlassRenten
    {
        decimal RentenOhneVzgdSatVw { get; set; }
    }
}
