/*
 * Declares one settable decimal, the summed Nachlassverbindlichkeiten amount.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertNachlassverbindlichkeiten
    {
        decimal SummeNachlassverbindlichkeitenSw { get; set; }
    }
}
