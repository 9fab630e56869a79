/*
 * One read-write decimal, EdelmetOhneVzgdSatVw, exposed for estate figures.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface INachlassEdelmet
    {
        decimal EdelmetOhneVzgdSatVw { get; set; }
    }
}
