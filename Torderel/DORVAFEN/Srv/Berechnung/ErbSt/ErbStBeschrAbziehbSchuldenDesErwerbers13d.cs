/*
 * Holds five plain decimals for the 13d limited-deductible debts of one acquirer, with the summed
 * values split by Erbfall and Verfuegungen; all start at zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

/// <summary>
/// Unlike its 13a counterpart, this class has no constructor and no sub-objects. The 13d band
/// holders SchuldBeg13dInlGrund and SchuldBeg13dEuewrGrund hang directly off
/// ErbStResultSteuerpflichtigerErwerb.
/// </summary>
public class ErbStBeschrAbziehbSchuldenDesErwerbers13d
{
    /* von 13.d(5)a e) a3. Gesamtverfügung. Werte von fast allen Feldern von ErbStSchuldBeg13dInlGrund stammen von da */
    public decimal SchuldBeg13dSummeRwSw { get; set; }

    // von 13.d(5)k)
    public decimal PSchuldBeg13dSummeRwSw { get; set; }

    /* von 13.d(5)j) über 13.d(5)a) l) */
    public decimal PSatVzgdVmSchuldBeg13dSw { get; set; }

    // von 13.d(5)o) 2e)
    public decimal PAbzugsbetragDerSchulden13dAusErbfallSw { get; set; }

    // von 13.d(5)o) 3a)
    public decimal PAbzugsbetragDerSchulden13dAusVerfuegungenSw { get; set; }
}
