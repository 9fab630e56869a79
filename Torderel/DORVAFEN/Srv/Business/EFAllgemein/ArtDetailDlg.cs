/*
 * Identifies which detail dialog to open, using fixed numeric codes, with 0 meaning no dialog.
 */
namespace Torderel.DORVAFEN.Srv.Business.EFAllgemein
{
    /// <summary>
    /// Every member has an explicit value, with gaps between them, so the stored and compared
    /// numbers do not depend on member order.
    /// </summary>
    public enum ArtDetailDlg
    {
        /// <summary>
        /// Its value is zero, so a default-initialized ArtDetailDlg field equals enDetailDlgNone.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "en")]
        enDetailDlgNone = 0,
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "en")]
        enDetailDlgReinwert = 900,
        /// <summary>
        /// The SuppressMessage attributes only silence code-analysis naming rules for the en, St
        /// and Schnk parts of the names, and do not change the values.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "St")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "en")]
        enDetailDlgErbSt = 910,
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "en")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "St")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Schnk")]
        enDetailDlgSchnkSt = 940,
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "en")]
        enDetailDlgZugewinn = 970,
    }
}
