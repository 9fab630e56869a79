/*
 * Holds the allowance amounts in euro, keyed by paragraph and number in the constant name.
 */
namespace Torderel.DORVAFEN.Basis.Globals
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Freibeträge gewöhnliche Anlässe (§ 13 Abs. 1 Nr. 1 ErbStG) und bei fortgesetzter Gütergemeinschaft (§ 13 Abs. 1 Nr. 2 ErbStG) in Euro
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue")]
    public static class Freibetrag13
    {
        #region Konstanten

        /// <summary>
        /// The value is also written in the name, so a change to the amount must rename the
        /// constant and every caller.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Abs1Nr1a_41000 = 41000;

        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Abs1Nr1b_12000 = 12000;

        /// <summary>
        /// This has the same value as Abs1Nr1b_12000 but is a separate constant, so either can
        /// change without affecting the other.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const decimal Abs1Nr1c_12000 = 12000;

        #endregion
    }
}
