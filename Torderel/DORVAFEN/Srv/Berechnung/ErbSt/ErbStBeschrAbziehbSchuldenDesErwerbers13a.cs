/*
 * Holds the 13a limited-deductible-debt results for one acquirer. Six sub-objects split the debts
 * into Reinwert and Verfueg and into the Bis20, Gr20BisKleiner90 and BisKleiner90 bands. Decimal
 * totals and deduction amounts sit beside them. The constructor creates all six sub-objects, so
 * they are not null until a caller assigns null, and the decimals start at zero. The bands appear
 * both as sub-objects and as flat decimals such as PSchuldBeg13aVermRwBis20Sw, and nothing here
 * keeps the two in step.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

/* von 13.a(5)j) a3 e-h. Gesamtverfügung */
public class ErbStBeschrAbziehbSchuldenDesErwerbers13a
{
    /// <summary>
    /// Creates each band holder once, so callers can write their fields directly without null
    /// checks.
    /// </summary>
    public ErbStBeschrAbziehbSchuldenDesErwerbers13a()
    {
        SchuldBeg13aVermBisKleiner90Verfueg = new ErbStSchuldBeg13aVermBisKleiner90Verfueg();
        SchuldBeg13aVermBisKleiner90Reinwert = new ErbStSchuldBeg13aVermBisKleiner90Reinwert();
        SchuldBeg13aVermBis20Verfueg = new ErbStSchuldBeg13aVermBis20Verfueg();
        SchuldBeg13aVermBis20Reinwert = new ErbStSchuldBeg13aVermBis20Reinwert();
        // The Gr20BisKleiner90 band uses SchuldNiBeg types where the other bands use SchuldBeg
        // types. They are distinct classes, and one cannot be assigned where the other is
        // expected.
        SchuldNiBeg13aVermGr20BisKleiner90Reinwert = new ErbStSchuldNiBeg13aVermGr20BisKleiner90Reinwert();
        SchuldNiBeg13aVermGr20BisKleiner90Verfueg = new ErbStSchuldNiBeg13aVermGr20BisKleiner90Verfueg();
    }

    public ErbStSchuldBeg13aVermBisKleiner90Verfueg SchuldBeg13aVermBisKleiner90Verfueg { get; set; }

    public ErbStSchuldBeg13aVermBisKleiner90Reinwert SchuldBeg13aVermBisKleiner90Reinwert { get; set; }

    public ErbStSchuldBeg13aVermBis20Verfueg SchuldBeg13aVermBis20Verfueg { get; set; }

    public ErbStSchuldBeg13aVermBis20Reinwert SchuldBeg13aVermBis20Reinwert { get; set; }

    public ErbStSchuldNiBeg13aVermGr20BisKleiner90Reinwert SchuldNiBeg13aVermGr20BisKleiner90Reinwert { get; set; }

    public ErbStSchuldNiBeg13aVermGr20BisKleiner90Verfueg SchuldNiBeg13aVermGr20BisKleiner90Verfueg { get; set; }

    /// <summary>
    /// The flat decimal results below each default to zero and are independent of the sub-objects
    /// above.
    /// </summary>
    public decimal MitDemNennwertAbgezogeneBeschraenktAbziehbareSchulden13VermoegenSw { get; set; }

    public decimal PSatVzgdVmSchuldBeg13aVermSw { get; set; }

    public decimal PSatVzgdVmSchuldBeg13aVermBis20Sw { get; set; }

    public decimal PSatVzgdVmSchuldBeg13aVermGr20BisKleiner90Sw { get; set; }

    public decimal PAbzugsbetragDerSchulden13aAusVerfuegungenSw { get; set; }

    /// <summary>
    /// SchuldBeg13aSummeRwSw and PSchuldBeg13aSummeRwSw are separate stores; writing one leaves the
    /// other unchanged.
    /// </summary>
    public decimal SchuldBeg13aSummeRwSw { get; set; }

    public decimal PSchuldBeg13aSummeRwSw { get; set; }

    public decimal PAbzugsbetragDerSchulden13aAusErbfallSw { get; set; }

    public decimal PSchuldBeg13aVermRwBis20Sw { get; set; }

    public decimal PSchuldBeg13aVermRwGr20BisKleiner90Sw { get; set; }

    public decimal PSchuldBeg13aVermVerfuegBis20Sw { get; set; }

    public decimal PSchuldBeg13aVermVerfuegGr20BisKleiner90Sw { get; set; }

    /// <summary>
    /// The Bis20 deduction amounts are kept per source, Erbfall and Verfuegungen, beside the
    /// unbanded PAbzugsbetragDerSchulden13a fields. A combined figure is not stored anywhere in
    /// this class.
    /// </summary>
    public decimal PAbzugsbetragDerSchulden13aBis20AusErbfallSw { get; set; }

    public decimal PAbzugsbetragDerSchulden13aBis20AusVerfuegungenSw { get; set; }
}
