/*
 * Declares four settable decimal asset totals; GesamtwertVermSw is also declared on
 * IReinwertVermoegen.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertGesamtwertVerm
    {
        decimal UebrVermSw { get; set; }
        decimal GesamtwertVermSw { get; set; }
        decimal Beg13AVermSw { get; set; }
        decimal Beg13DVermSw { get; set; }
    }
}
