/*
 * Marker strings used by the text generation.
 */
namespace Torderel.DORVAFEN.Basis
{
    /// <summary>
    /// Globale Konstanten.
    /// </summary>
    public static class TextErstellungConsts
    {
        #region Konstanten

        public const string TypeBausteinOrWertliste = "$$";
        /// <summary>
        /// "$$_$" starts with "$$", so a prefix test for TypeBausteinOrWertliste also matches this
        /// value; test this longer marker first.
        /// </summary>
        public const string TypeSelfFormatted = "$$_$";

        #endregion
    }
}
