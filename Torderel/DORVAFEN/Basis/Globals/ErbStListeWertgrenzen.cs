/*
 * Lists the value limits of the tax table as decimals, in rising order.
 */
namespace Torderel.DORVAFEN.Basis.Globals
{
    public static class ErbStListeWertgrenzen
    {
        #region Felder

        /// <summary>
        /// The limits rise from 75,000 through 300,000, 600,000, 6,000,000 and 13,000,000 to
        /// 26,000,000, and each name carries its value.
        /// </summary>
        public const decimal Wertgrenze75000 = 75000;

        public const decimal Wertgrenze300000 = 300000;

        public const decimal Wertgrenze600000 = 600000;

        public const decimal Wertgrenze6000000 = 6000000;

        public const decimal Wertgrenze13000000 = 13000000;

        public const decimal Wertgrenze26000000 = 26000000;

        #endregion
    }
}
