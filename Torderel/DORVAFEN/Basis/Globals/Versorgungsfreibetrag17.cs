/*
 * Holds the special maintenance allowances as decimal euro amounts. It is declared in
 * Torderel.DORVAFEN.Basis.Globals, so callers import that namespace, not the one its folder suggests.
 */
namespace Torderel.DORVAFEN.Basis.Globals
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Besondere Versorgungsfreibeträge § 17 ErbStG
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue")]
    public static class Versorgungsfreibetrag17
    {
        #region Konstanten

        /// <summary>
        /// Abs. 1 is a single amount; the Abs. 2 entries below form a falling scale.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Abs1_256000 = 256000;

        /// <summary>
        /// The Abs. 2 scale runs 52,000, 41,000, 30,700, 20,500, 10,300 from Nr. 1 to Nr. 5. A
        /// change to one step does not touch the others.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Abs2Nr1_52000 = 52000;

        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Abs2Nr2_41000 = 41000;

        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Abs2Nr3_30700 = 30700;

        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Abs2Nr4_20500 = 20500;

        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Abs2Nr5_10300 = 10300;

        #endregion
    }
}
