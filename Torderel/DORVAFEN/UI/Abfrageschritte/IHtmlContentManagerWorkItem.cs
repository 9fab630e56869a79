namespace Torderel.DORVAFEN.UI.Abfrageschritte
{
    /// <summary>
    /// Interface for the work item managing the html content.
    /// </summary>
    public interface IHtmlContentManagerWorkItem
    {
        /// <summary>
        /// Erzeugt das temporäre Arbeitsverzeichnis des Benutzers.
        /// </summary>
        /// <returns>Pfad des Arbeitsverzeichnisses</returns>
        string CreateUserTempWorkingDirectory();

        /// <summary>
        /// Entpackt eine Datei.
        /// </summary>
        /// <param name="fileName">Dateiname</param>
        void UnzipFile(string fileName);

        /// <summary>
        /// Entpackt ein Verzeichnis.
        /// </summary>
        /// <param name="directory">Verzeichnis</param>
        void UnzipDirectory(string directory);
    }
}
