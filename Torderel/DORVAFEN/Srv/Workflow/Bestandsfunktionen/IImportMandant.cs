/*
 * Imports clients from a backup file: it checks that the file's package fits the running
 * environment, reads file metadata and older import file metadata into dictionaries, verifies a
 * password given as a SecureString, checks whether the source clients already exist, and writes
 * client data to a writable producer end.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using Torderel.ConfigDB;
using Torderel.DBMpro.Interface.Custom;
using Torderel.Framework.MicroParts.DataInventory;

namespace Torderel.DORVAFEN.Srv.Workflow.Bestandsfunktionen
{
    /// <summary>
    /// ReadFromShuttleFile and CheckImportEnvironment report status through SFErrorResult, where
    /// error 0 means OK and any other value means not OK. CheckSFPassword returns true when the
    /// file needs no password, so a true result alone does not show that a password was checked.
    /// The two info readers return string-keyed dictionaries of object values, so callers cast each
    /// value themselves. CheckToImport takes a concrete List and a data path to look up existing
    /// clients.
    /// </summary>
    public interface IImportMandant
    {
        /// <summary>
        /// Imports all the mandants from a shuttle file.
        /// </summary>
        /// <param name="shuttleFileName">The name of the shuttle file.</param>
        /// <param name="securePassword">The password.</param>
        /// <param name="producerEnd">The producer end.</param>
        /// <returns></returns>
        SFErrorResult ReadFromShuttleFile(string shuttleFileName, SecureString securePassword, IWritableStreams producerEnd);

        /// <summary>
        /// prüft ob der Quellmandanten schon vorhanden ist und meldet dieses dem Anwender
        /// und gibt ausserdem die Daten in ein der ListView ein
        /// </summary>
        /// <param name="mandantenInfos"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        bool CheckToImport(List<IDataInventoryOrderDetails> mandantenInfos, string dataPath);


        /// <summary>
        /// Checks the import environment. That is check the name of the application with
        /// the package name
        /// </summary>
        /// <param name="shuttleFileName">Name der Shuttel Datei</param>
        /// <returns>SFErrorResult.error == 0 wenn es OK ist, ansonsten ungleich 0 bei nicht OK</returns>
        SFErrorResult CheckImportEnvironment(string shuttleFileName);

        /// <summary>
        /// Reads Information from the shuttlefile.
        /// </summary>
        /// <param name="shuttleFileName">Name of the shuttle file.</param>
        /// <returns>Dictionary with the information from the scuttle file.</returns>
        Dictionary<string,object> ReadShuttelFileInfo(string shuttleFileName);


        /// <summary>
        /// Reads the information from the old import file.
        /// </summary>
        /// <param name="oldFileName">Name of the old file.</param>
        /// <param name="backupPath">The backup path.</param>
        /// <param name="currentComponentid">The current componentid.</param>
        /// <param name="configDbManager">The config database manager.</param>
        /// <returns>Dictionary with the information from the scuttle file.</returns>
        Dictionary<string, object> ReadOldImportFileInfos(string oldFileName, string backupPath, string currentComponentid, IConfigDBManager configDbManager);

        /// <summary>
        /// Checks the sf password.
        /// </summary>
        /// <remarks>if there is no password needed the it returns true</remarks>
        /// <param name="password">The password.</param>
        /// <param name="shuttleFile">The shuttle file.</param>
        /// <returns>
        ///   <c>true</c> if [is sf password valid] [the specified password]; otherwise, <c>false</c>.
        /// </returns>
        bool CheckSFPassword(SecureString password, string shuttleFile);
    }
}
