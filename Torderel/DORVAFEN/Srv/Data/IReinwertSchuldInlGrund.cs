/*
 * Declares settable decimal debt amounts for the Inl land group, matching the Euewr land debt set
 * name for name apart from the Inl and Euewr parts.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSchuldInlGrund
    {
        /// <summary>
        /// These attributes only silence code-analysis casing warnings; they change no behaviour.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        decimal SchuldBeg13aInlGrundOhneVzgdSatVmSw { get; set; }

        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "c")]
        decimal SchuldBeg13dInlGrundOhneVzgdSatVmSw { get; set; }

        decimal SchuldInlGrundOhneVzgdSatSw { get; set; }

        decimal SchuldNiBegInlGrundSw { get; set; }

        decimal SchuldBegInlGrundSw { get; set; }

        decimal SchuldInlGrundVmSw { get; set; }

        decimal SummeSchuldNiBegInlGrundSw { get; set; }
    }
}
