/*
 * Estate contract reduced to one decimal, HausratOhneVzgdSatVw, which cannot hold null.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface INachlassHausrat
    {
        decimal HausratOhneVzgdSatVw { get; set; }
    }
}
