/*
 * One settable per-person decimal total, PGesamtwertVerfuegungenAusserhalbDesNachlasses.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastGesamtwertVerfuegungenAusserhalbDesNachlasses
    {
        decimal PGesamtwertVerfuegungenAusserhalbDesNachlasses { get; set; }
    }
}
