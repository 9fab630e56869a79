namespace Torderel.DORVAFEN.Basis
{
    using System.Diagnostics.CodeAnalysis;

    using Torderel.Framework.Licensing;

    /// <summary>
    /// Schnittstelle des PridarelLicenes-Managers
    /// </summary>
    public interface IPridarelLicenseManager
    {
        #region Methods

        /// <summary>
        /// Userlimit-Prüfung.
        /// </summary>
        /// <param name="componentId">Komponente</param>
        /// <param name="runLicense">Ergebnis</param>
        /// <param name="errorInfo">Fehlerdetails falls "nein"</param>
        /// <returns>Ergebnis</returns>
        [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "1#")]
        [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "2#")]
        bool LicenseCheckOk(string componentId, ref IRunLicense runLicense, ref ErrorInfo errorInfo);

        #endregion
    }
}
