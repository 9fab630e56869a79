/*
 * Declares settable decimal debt amounts for the Inl NoAnt group: NiBeg amounts split by Verwalt,
 * Netto and Kleiner25Proz names, Beg13a and banded Beg amounts, and Vm and plain totals.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSchuldInlNoAnt
    {
        decimal SchuldNiBegInlNoAntOhneVzgdSatVmSw { get; set; }

        decimal SchuldNiBegInlNoAntVerwaltVermOhneVzgdSatVmSw { get; set; }

        decimal SchuldNiBegInlNoAntNettoVermOhneVzgdSatVmSw { get; set; }

        /// <summary>
        /// This attribute only silences a code-analysis casing warning for the lower-case a.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        decimal SchuldBeg13aInlNoAntOhneVzgdSatVmSw { get; set; }

        decimal SchuldNiBegInlNoAntKleiner25ProzOhneVzgdSatVmSw { get; set; }

        decimal SchuldNiBegInlNoAntSw { get; set; }

        decimal SchuldBegInlNoAntBis20OhneVzgdSatVmSw { get; set; }

        decimal SchuldBegInlNoAntGr20BisKleiner90OhneVzgdSatVmSw { get; set; }

        /// <summary>
        /// The Beg Vm total and plain total have no like-named members on
        /// IReinwertSchuldEuewrNoAnt.
        /// </summary>
        decimal SchuldBegInlNoAntVmSw { get; set; }

        decimal SchuldInlNoAntVmSw { get; set; }

        decimal SchuldInlNoAntSw { get; set; }
    }
}
