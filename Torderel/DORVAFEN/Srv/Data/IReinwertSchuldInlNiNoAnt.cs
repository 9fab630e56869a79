/*
 * Declares settable decimal debt amounts for the Inl NiNoAnt group: NiBeg amounts split by
 * Verwalt, Netto and Kleiner25Proz names, Beg13a and banded Beg amounts, and Vm and plain totals.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSchuldInlNiNoAnt
    {
        decimal SchuldNiBegInlNiNoAntOhneVzgdSatVmSw { get; set; }

        decimal SchuldNiBegInlNiNoAntVerwaltVermOhneVzgdSatVmSw { get; set; }

        decimal SchuldNiBegInlNiNoAntNettoVermOhneVzgdSatVmSw { get; set; }

        /// <summary>
        /// This attribute only silences a code-analysis casing warning for the lower-case a.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        decimal SchuldBeg13aInlNiNoAntOhneVzgdSatVmSw { get; set; }

        decimal SchuldNiBegInlNiNoAntKleiner25ProzOhneVzgdSatVmSw { get; set; }

        decimal SchuldNiBegInlNiNoAntSw { get; set; }

        decimal SchuldBegInlNiNoAntBis20OhneVzgdSatVmSw { get; set; }

        decimal SchuldBegInlNiNoAntGr20BisKleiner90OhneVzgdSatVmSw { get; set; }

        /// <summary>
        /// The Vm and plain totals below have no Euewr counterparts on IReinwertSchuldEuewrNiNoAnt
        /// except SchuldEuewrNiNoAntVmSw.
        /// </summary>
        decimal SchuldBegInlNiNoAntVmSw { get; set; }

        decimal SchuldInlNiNoAntVmSw { get; set; }

        decimal SchuldInlNiNoAntSw { get; set; }
    }
}
