/*
 * Result codes of the text generation.
 */
namespace Torderel.DORVAFEN.Basis
{
    /// <summary>
    /// Rueckgabewerte.
    /// </summary>
    public enum TextErstellungReturnWert
    {
        /// <summary>
        /// The error value is negative and success is zero.
        /// </summary>
        WithError = -1,
        Ok        =  0
    }
}
