/*
 * Estate contract holding one decimal, RechteOhneVzgdSatVw, with a getter and a setter.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface INachlassRechte
    {
        decimal RechteOhneVzgdSatVw { get; set; }
    }
}
