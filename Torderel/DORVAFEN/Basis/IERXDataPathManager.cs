/*
 * Declares the data path and database services: the current path, setup and connection creation,
 * database transformations, and listing and switching the active data path per component id and
 * data category.
 */
namespace Torderel.DORVAFEN.Basis
{
    using System.Collections.Generic;

    /// <summary>
    /// Interface definier die allgemein verfügbaren Produkt-MicroKernel-Dienste für alle DORVAFENDatenpfadServices
    /// </summary>
    public interface IERXDataPathManager
    {
        #region Properties

        /// <summary>
        /// Datenpfad/Datenbank für Dorvafen-Kern-Anwendung im Moment.
        /// </summary>
        string Datenpfad { get; set; }

        /// <summary>
        /// Aktiviert den Datenpfadguid. (Datenbankverbindung wird auf die Datenbank im entsprechenden Datenpfad umgesetzt.)
        /// </summary>
        void ExecuteDataPathSetup();

        /// <summary>
        /// Stellt die Datenbankverbindung her.
        /// </summary>
        void CreateDatabaseConnection();
        /// <summary>
        /// A second connection entry point, separate from CreateDatabaseConnection.
        /// </summary>
        void CreateEinspielenDatabaseConnection();
        void ExecuteDatabaseTrafos();

        /// <summary>
        /// Returns string-to-string pairs for the given component id and data category, so the
        /// result can back a list binding directly.
        /// </summary>
        Dictionary<string, string> GetDataAvailableDataPathsForBinding(string componentId, string dataCategory);
       
        /// <summary>
        /// Reads the active path for the same component id and category pair that SetActiveDataPath
        /// writes.
        /// </summary>
        string GetDataActiveDataPath(string componentId, string dataCategory);

        /// <summary>
        /// Takes the directory to activate as a plain string, keyed by the same component and
        /// category as the two lookups above.
        /// </summary>
        void SetActiveDataPath(string componentId, string datacategory, string directoryToActivate);

        /// <summary>
        /// Programmpfad des Vorabrechners; null, wenn er nicht installiert ist.
        /// </summary>
        string GetProgPathVorabrechner { get; }

        #endregion

    }
}
