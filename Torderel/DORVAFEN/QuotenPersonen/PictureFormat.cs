namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// The different formats of the graphic output
    /// </summary>
    public enum PictureFormat
    {
        /// <summary>
        /// Portrait format
        /// </summary>
        Hoch = 0,

        /// <summary>
        /// Landscape format
        /// </summary>
        Quer = 1,

        /// <summary>
        /// Format chosen automatically
        /// </summary>
        Auto = 2
    }
}
