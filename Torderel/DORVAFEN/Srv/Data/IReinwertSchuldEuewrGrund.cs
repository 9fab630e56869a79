/*
 * Declares settable decimal debt amounts for the Euewr land group: Beg13a and Beg13d forms, totals
 * with and without Vm, and the NiBeg and Beg split.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSchuldEuewrGrund
    {
        /// <summary>
        /// These attributes only silence code-analysis casing warnings for the two names; they have
        /// no effect at run time.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        decimal SchuldBeg13aEuewrGrundOhneVzgdSatVmSw { get; set; }

        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "c")]
        decimal SchuldBeg13dEuewrGrundOhneVzgdSatVmSw { get; set; }

        decimal SchuldEuewrGrundOhneVzgdSatSw { get; set; }

        decimal SchuldNiBegEuewrGrundSw { get; set; }

        decimal SchuldBegEuewrGrundSw { get; set; }

        decimal SchuldEuewrGrundVmSw { get; set; }

        decimal SummeSchuldNiBegEuewrGrundSw { get; set; }
    }
}
