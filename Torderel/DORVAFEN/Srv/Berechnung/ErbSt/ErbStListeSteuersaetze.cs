/*
 * Names a set of percentage rates as int constants whose value equals the percent in the name, so
 * Steuersatz19 is 19, not 0.19. Applying one to an amount therefore needs a division by 100:
 * 100000 at Steuersatz19 gives 100000 * 19 / 100 = 19000. Steuersatz0 always gives 0.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Because these are const, each value is copied into every calling assembly at compile time,
    /// so a change takes effect only after those callers are rebuilt. Declaration order, such as 20
    /// listed after 30, carries no meaning.
    /// </summary>
    public static class ErbStListeSteuersaetze
    {
        #region Liste Steuersätze

        /// <summary>
        /// Symbolischname 'Steuersatz 0%'.
        /// </summary>
        public const int Steuersatz0 = 0;

        /// <summary>
        /// Symbolischname 'Steuersatz 7%'.
        /// </summary>
        public const int Steuersatz7 = 7;

        /// <summary>
        /// Symbolischname 'Steuersatz 11%'.
        /// </summary>
        public const int Steuersatz11 = 11;

        /// <summary>
        /// Symbolischname 'Steuersatz 15%'.
        /// </summary>
        public const int Steuersatz15 = 15;

        /// <summary>
        /// Symbolischname 'Steuersatz 19%'.
        /// </summary>
        public const int Steuersatz19 = 19;

        /// <summary>
        /// Symbolischname 'Steuersatz 23%'.
        /// </summary>
        public const int Steuersatz23 = 23;

        /// <summary>
        /// Symbolischname 'Steuersatz 27%'.
        /// </summary>
        public const int Steuersatz27 = 27;

        /// <summary>
        /// Symbolischname 'Steuersatz 30%'.
        /// </summary>
        public const int Steuersatz30 = 30;

        /// <summary>
        /// Symbolischname 'Steuersatz 20%'.
        /// </summary>
        public const int Steuersatz20 = 20;

        /// <summary>
        /// Symbolischname 'Steuersatz 25%'.
        /// </summary>
        public const int Steuersatz25 = 25;

        /// <summary>
        /// Symbolischname 'Steuersatz 35%'.
        /// </summary>
        public const int Steuersatz35 = 35;

        /// <summary>
        /// Symbolischname 'Steuersatz 40%'.
        /// </summary>
        public const int Steuersatz40 = 40;

        /// <summary>
        /// Symbolischname 'Steuersatz 43%'.
        /// </summary>
        public const int Steuersatz43 = 43;

        /// <summary>
        /// Symbolischname 'Steuersatz 50%'.
        /// </summary>
        public const int Steuersatz50 = 50;

        #endregion Liste Steuersätze
    }
}
