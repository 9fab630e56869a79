namespace Torderel.DORVAFEN.Basis
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Schnittstelle zum DE-Helper
    /// </summary>
    public interface IDEHelper
    {
        /// <summary>
        /// Liefert die Bedeutung zum internen Wert einer Einzelwert-Aufzählung.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "deid")]
        string GetSingleValueEnumerationMeaningValue(int deid, string internalValue);
    }
}
