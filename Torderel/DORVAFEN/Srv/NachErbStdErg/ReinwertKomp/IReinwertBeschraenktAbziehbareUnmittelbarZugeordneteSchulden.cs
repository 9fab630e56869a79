/*
 * Holds the GesamtwertBegSchuldMitZuordnungSw amount as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp
{
    public interface IReinwertBeschraenktAbziehbareUnmittelbarZugeordneteSchulden
    {
        decimal GesamtwertBegSchuldMitZuordnungSw { get; set; }
    }
}
