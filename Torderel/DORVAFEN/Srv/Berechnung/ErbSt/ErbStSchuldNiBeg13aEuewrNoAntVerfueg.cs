/*
 * Holder that the debt steps for dispositions pass along; no step reads or writes an amount on
 * it, so it carries none.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStSchuldNiBeg13aEuewrNoAntVerfueg
    {
    }
}
