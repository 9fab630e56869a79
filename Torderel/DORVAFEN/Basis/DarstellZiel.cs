/*
 * Chooses the output target of a rendering. It is declared in Torderel.DORVAFEN.Basis, whatever its
 * folder.
 */
namespace Torderel.DORVAFEN.Basis
{
    /// <summary>
    /// Darstellungsziel.
    /// </summary>
    public enum DarstellZiel
    {
        /// <summary>
        /// Undefined is 0, so a default or unset DarstellZiel value is Undefined.
        /// </summary>
        Undefined               = 0,
        Allgemein               = 1,
        Html                    = 2,
        GekuerzteForm           = 3
    }
}
