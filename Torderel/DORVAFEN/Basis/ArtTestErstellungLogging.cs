/*
 * Selects what the text generation logs.
 */
namespace Torderel.DORVAFEN.Basis
{
    public enum ArtTestErstellungLogging
    {
        None = 0,
        ZahlVariable = 1,
        Bausteine = 2,
        /// <summary>
        /// All is 3, the sum of ZahlVariable (1) and Bausteine (2).
        /// </summary>
        All = 3
    }
}
