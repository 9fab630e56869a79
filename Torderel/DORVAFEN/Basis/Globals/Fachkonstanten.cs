/*
 * Groups fixed statutory figures used in the tax calculations: percentages as text and as factors,
 * a lump sum and a deduction amount.
 */
namespace Torderel.DORVAFEN.Basis.Globals
{
    using System.Diagnostics.CodeAnalysis;

    public static class Fachkonstanten
    {
        #region Konstanten

        /// <summary>
        /// These percentages are stored as strings ("85", "100"), unlike the decimal factors below,
        /// so they are meant for display or text comparison, not arithmetic.
        /// </summary>
        public const string ProzSatzBeg13aVermoegen85LtGesetzSw = "85";
        public const string ProzSatzBeg13aVermoegen100LtGesetzSw = "100";

        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Erbfallkostenpauschbetrag10Abs5Nr3_10300 = 10300;

        public const decimal Faktor13dAbs1ErbStG10Prozent = 0.1M;

        /// <summary>
        /// Factor form of 85 percent, for example 0.85 × 1,000,000 = 850,000.
        /// </summary>
        public const decimal Faktor13aErbStG85Prozent = 0.85M;

        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Abzugsbetrag13aAbs2_150000 = 150000;

        #endregion
    }
}
