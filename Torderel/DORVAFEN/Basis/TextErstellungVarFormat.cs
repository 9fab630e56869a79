/*
 * Number formats for variables in generated text.
 */
namespace Torderel.DORVAFEN.Basis
{
    public enum TextErstellungVarFormat
    {
        /// <summary>
        /// -1 marks no format chosen; the real formats are numbered 0 to 5.
        /// </summary>
        FormatUndefined                 = -1,
        FormatNoTausenderPunkte         = 0,
        FormatTausenderPunkte           = 1,
        FormatNoTausenderPLeerNbsp      = 2,
        FormatTausenderPunkteLeerNbsp   = 3,
        FormatTausenderPunkteLeerLeer   = 4,
        FormatTausenderPunkteLeerStrich = 5,
    }
}
