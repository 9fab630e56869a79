/*
 * Holds the personal allowances as decimal euro amounts. The class is declared in
 * Torderel.DORVAFEN.Basis.Globals, whatever its folder, so callers import that namespace.
 */
namespace Torderel.DORVAFEN.Basis.Globals
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Persönliche Freibeträge § 16 ErbStG
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue")]
    public static class PersFreibetrag16
    {
        #region Konstanten

        /// <summary>
        /// The Abs. 1 amounts fall in order of the numbers: 500,000, 400,000, 200,000, 100,000,
        /// then 20,000 for both Nr. 5 and Nr. 7.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Abs1Nr1_500000 = 500000;

        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Abs1Nr2_400000 = 400000;

        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Abs1Nr3_200000 = 200000;

        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Abs1Nr4_100000 = 100000;

        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Abs1Nr5_20000 = 20000;

        /// <summary>
        /// This equals Abs1Nr5_20000 but is kept as its own constant.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Abs1Nr7_20000 = 20000;

        /// <summary>
        /// The Abs. 2 amount is far below every Abs. 1 amount and sits in the same class.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Abs2_2000 = 2000;

        #endregion
    }
}
