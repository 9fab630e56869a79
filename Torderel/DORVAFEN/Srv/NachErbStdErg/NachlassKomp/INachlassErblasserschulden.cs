/*
 * Holds the computed ErblasserschuldenVw total as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassErblasserschulden
    {
        decimal ErblasserschuldenVw { get; set; }
    }
}
