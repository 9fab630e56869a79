/*
 * Collects the input for one store or restore run in a single DbmParameter. The password setter
 * and the store and restore setters all write into that object. Each setter creates the object
 * when it is missing, so they may be called in any order, and a later call overwrites an earlier
 * one.
 */
namespace Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations
{
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations.ComInteropTypes;

    /// <summary>
    /// Base class for all operations that can be started from COM
    /// </summary>
    [ComVisible(false)]
    [DataContract(Namespace = "http://xml.contracts.example/Audit/Contracts/V01")]
    public class DbmOperation : ComOperation, IDbmOperation
    {
        #region properties
        /// <summary>
        /// Is null until the first setter runs, and is then shared by all setters of this instance.
        /// </summary>
        public DbmParameter _dbmParameter;

        #endregion

        #region methods
        /// <summary>
        /// Sets the password.
        /// </summary>
        /// <param name="pw">The password.</param>
        public void SetPassword(byte[] pw)
        {
            // Creating the object on demand lets SetPassword come before or after the parameter
            // setters.
            if (_dbmParameter == null)
            {
                _dbmParameter = new DbmParameter();  
            }

            // The bytes are kept as given. DbmParameter.GetPasswordAsSecureString later treats
            // them as 32 bytes of entropy followed by DPAPI-protected data.
            _dbmParameter.Passwort = pw;
        }

        /// <summary>
        /// Sets the store parameter.
        /// </summary>
        /// <param name="zielDatei">The ziel datei.</param>
        /// <param name="quellDatenpfad">The quell datenpfad.</param>
        /// <param name="quellVerzeichnis">The quell verzeichnis.</param>
        /// <param name="creatorPrivateData">The creator private data.</param>
        /// <param name="dataFilterEtc">The data filter etc.</param>
        public void SetStoreParameter(string zielDatei, string quellDatenpfad, string quellVerzeichnis, string creatorPrivateData, string dataFilterEtc)
        {
            if (_dbmParameter == null)
            {
                _dbmParameter = new DbmParameter();
            }

            // The same three fields serve both directions: in a store run the shuttle file is the
            // target and the path and directory are the sources.
            _dbmParameter.ShuttleFile = zielDatei;
            _dbmParameter.Datenpfad = quellDatenpfad;
            _dbmParameter.Verzeichnis = quellVerzeichnis;
            _dbmParameter.CreatorPrivateData = creatorPrivateData;
            _dbmParameter.DataFilterEtc = dataFilterEtc;
        }

        /// <summary>
        /// Sets the restore parameter.
        /// </summary>
        /// <param name="quellDatei">The quell datei.</param>
        /// <param name="zielDatenpfad">The ziel datenpfad.</param>
        /// <param name="tempVerzeichnis">The temporary verzeichnis.</param>
        /// <param name="creatorPrivateData">The creator private data.</param>
        public void SetRestoreParameter(string quellDatei, string zielDatenpfad, string tempVerzeichnis, string creatorPrivateData)
        {
            if (_dbmParameter == null)
            {
                _dbmParameter = new DbmParameter();
            }

            // DataFilterEtc is not touched here, so a value set by an earlier SetStoreParameter on
            // this instance stays in place.
            _dbmParameter.ShuttleFile = quellDatei;
            _dbmParameter.Datenpfad = zielDatenpfad;
            _dbmParameter.Verzeichnis = tempVerzeichnis;
            _dbmParameter.CreatorPrivateData = creatorPrivateData;
        }
        #endregion
     }
}
