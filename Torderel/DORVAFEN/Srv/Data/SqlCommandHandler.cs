/*
 * Base class that keeps one cached connection taken from an injected connection manager,
 * registered under ConnectionKey and pointing to an SQL Server database file. InitConnection has
 * to run before queries. It completes the path with a default file name and does nothing if the
 * same file is already registered under the key; otherwise it drops the old registration and adds
 * a new one. TorderelConnection fetches the connection lazily, and GetConnection re-runs
 * InitConnection with the stored path when the manager has none. CloseAndClearConnection and
 * Dispose release the cached connection, so the next access fetches it again.
 */
namespace Torderel.DORVAFEN.Srv.Data {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;

    using Torderel.Framework.Data;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;

    /// <summary>
    /// Stellt den Datenbankzugriff mit dem SqlConnection Manager her.
    /// </summary>
    public class SqlCommandHandler : IDisposable {
        #region Fields

        /// <summary>
        /// Der SqlConnection Manager.
        /// </summary>
        private IConnectionManager connectionManager;

        /// <summary>
        /// Die aktuelle Datenbankverbindung.
        /// </summary>
        private ITorderelSqlConnection torderelSqlConnection;

        /// <summary>
        /// Das Datenverzeichnis.
        /// </summary>
        private string dataPath;

        /// <summary>
        /// Kennzeichnung, ob eine Commit-Operation auf der Verbindung aussteht oder nicht.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        private short pendingTransactions;

        /// <summary>
        /// Kennzeichnung, ob der Zugriff auf die DataObjects initialisiert ist.
        /// </summary>
        internal bool isDataObjectsAccessInitialized;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initialisiert eine neue Instanz der Unterklasse <see cref="SqlCommandHandler"/> class.
        /// </summary>
        protected SqlCommandHandler() {
            // A new handler starts with DataObjects access marked as not initialized. The flag is
            // reset again whenever InitConnection registers a connection.
            this.isDataObjectsAccessInitialized = false;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Legt das Datenverzeichnis fest oder liest dieses aus.
        /// </summary>
        public string DataPath {
            get => dataPath;
            set => dataPath = value;
        }

        /// <summary>
        /// Stellt den Schlüssel zur genutzten Datenbank bereit.
        /// </summary>
        protected string ConnectionKey { get; set; }

        /// <summary>
        /// Stellt den Schlüssel der Komponente bereit.
        /// </summary>
        protected string ComponentKey { get; set; }

        /// <summary>
        /// Legt den SqlConnection Manager fest oder liest diesen aus.
        /// </summary>
        protected IConnectionManager ConnectionManager {
            get => connectionManager;
            set => connectionManager = value;
        }

        /// <summary>
        /// Stellt die Connectiondes Torderel-Managers bereit.
        /// </summary>
        protected ITorderelSqlConnection TorderelConnection {
            get {
                // The connection is fetched only on first use or after it has been invalidated.
                // GetConnection may return null, in which case the next access tries again.
                if (this.torderelSqlConnection == null) {
                    this.torderelSqlConnection = GetConnection();
                }
                return this.torderelSqlConnection;
            }
        }

        /// <summary>
        /// Stellt die SqlTransactionbereit.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        protected SqlTransaction SqlTransaction { get; private set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Initialisiert das gegebene Datenverzeichnis und initialisiert den SqlConnection Manager.
        /// </summary>
        public void Init(string thisDataPath) {
            throw new NotImplementedException("Obsolet! Entfernen für DVD 11.0, Umstellen aus anderes Open");
        }

        /// <summary>
        /// Baut die Verbindung zum SQL Server incl. Connectionstring auf und initialisiert den SqlConnection Manager.
        /// </summary>
        /// <param name="neededDataPath">Das Datenverzeichniss muss auch das Dataverzeichnis der einzulesenden Gruppen aggregiert werden koennen</param>
        /// <param name="connectionKey">Wert benoetigt (z.B. 'ERDatenBestand'/'ERGruppe')</param>
        /// <param name="componentKey">Wert benoetigt (Besitzer der Connection)</param>
        public void InitConnection(string neededDataPath, string connectionKey, string componentKey) {
            // The empty string is the default that CurrentDbPathName returns when no connection is
            // registered under the key.
            string currentDbPathName = string.Empty;

            // The path is completed before the comparison so that a folder path and the matching
            // file path are treated alike.
            neededDataPath = EnsureDataPathContainsDBName(neededDataPath);
            currentDbPathName = CurrentDbPathName(connectionKey, currentDbPathName);

            // The comparison is an exact, case-sensitive string match. A path spelled differently
            // for the same file therefore leads to a fresh registration.
            if (currentDbPathName == neededDataPath && this.ConnectionManager.ContainsKey(connectionKey)) {
                return;
            }
            // The file is checked before the old connection is dropped, so a missing file leaves
            // the current registration in place.
            if (File.Exists(neededDataPath)) {
                // Wg. Problemen mit dem Connection Manager, hier die Connection löschen
                if (this.ConnectionManager.ContainsKey(connectionKey)) {
                    // Any existing connection under this key is closed, its pool is cleared and it
                    // is removed before the new file is registered.
                    CloseAndClearConnection(connectionKey);
                }
                // The path is registered under the key. The third argument is passed unchanged to
                // the manager.
                this.ConnectionManager.AddNew(connectionKey, neededDataPath, @"D_ER_WORKER");
                this.ConnectionKey = connectionKey;
                this.ComponentKey = componentKey;
                this.dataPath = neededDataPath;
                // After a new connection is registered, DataObjects access has to be initialized
                // again, so the flag is reset.
                this.ResetIsDataObjectsAccessInitialized();
            }
            else {
                // The single-string constructor uses the path as the exception message.
                throw new System.IO.FileNotFoundException(neededDataPath);
            }
        }

        /// <summary>
        /// Returns the database path of the connection registered under the key, or the passed
        /// default when there is no such connection or it is null.
        /// </summary>
        private string CurrentDbPathName(string connectionKey, string currentDbPathName) {
            if (this.ConnectionManager.ContainsKey(connectionKey)) {
                ITorderelSqlConnection connection = this.ConnectionManager.Get(connectionKey);
                if (connection != null) {
                    currentDbPathName = connection.DatabasePathName;
                }
            }
            return currentDbPathName;
        }

        private static string EnsureDataPathContainsDBName(string thisDataPath) {
            // Path.HasExtension decides this. A folder path such as Daten\M1 becomes
            // Daten\M1\D_ER_GES.MDF, while a path whose last part contains a dot is used
            // unchanged.
            if (!Path.HasExtension(thisDataPath)) {
                thisDataPath = Path.Combine(thisDataPath, "D_ER_GES.MDF");
            }
            return thisDataPath;
        }

        /// <summary>
        /// Setzt das Flag <see cref="isDataObjectsAccessInitialized"/> zurück.
        /// </summary>
        public void ResetIsDataObjectsAccessInitialized() {
            this.isDataObjectsAccessInitialized = false;
        }

        /// <summary>
        /// Holt die Datenbankverbindung.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private ITorderelSqlConnection GetConnection() {
            using (IMethodTrace trace = Tracer.TraceMethod(Level.Info, "Torderel.DORVAFEN.Srv.Data")) {
                if (this.connectionManager != null) {
                    try {
                        // The first lookup tells whether the manager still has the connection. If
                        // it does not, InitConnection re-registers it from the stored path and
                        // keys, and the lookup is repeated.
                        this.torderelSqlConnection = this.connectionManager.Get(this.ConnectionKey);
                        if (this.torderelSqlConnection == null) {
                            this.InitConnection(this.dataPath, this.ConnectionKey, this.ComponentKey);
                        }
                        this.torderelSqlConnection = this.connectionManager.Get(this.ConnectionKey);
                    } catch (Exception ex) {
                        // Errors are logged and not rethrown. The caller then receives whatever
                        // the field holds, possibly null.
                        Tracer.Error("Torderel.DORVAFEN.Data", ex);
                    }
                }
                trace.SetMethodReturnValue(this.torderelSqlConnection);
                return this.torderelSqlConnection;
            }
        }

        /// <summary>
        /// Öffnet die Datenbankverbindung.
        /// </summary>
        protected void OpenTorderelSqlConnection() {
            ITorderelSqlConnection connection = this.TorderelConnection;
            // The connection is opened only when it exists and is not already open, so repeated
            // calls are harmless.
            if (connection != null && connection.Connection.State != ConnectionState.Open) {
                connection.Connection.Open();
            }
        }

        /// <summary>
        /// Schließt die Datenbankverbindung.
        /// </summary>
        private void CloseAndInvalidateTorderelSqlConnection() {
            ITorderelSqlConnection connection = this.TorderelConnection;
            if (connection != null && connection.Connection.State != ConnectionState.Closed) {
                connection.Connection.Close();
            }

            // The cached reference is dropped even when nothing was closed, so the next
            // TorderelConnection access fetches a new one.
            this.torderelSqlConnection = null;
        }

        /// <summary>
        /// Hier sollte eigentlich die 'BeginTransaction' aufgerufen werden
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public void BeginTransaction() {
        }

        /// <summary>
        /// Schreibt die bisher ausgeführten Änderungen in die Datenbank.
        /// </summary>
        public void CommitTransaction() {
        }

        /// <summary>
        /// Nimmt alle Änderungen an den Datensätzen seit der letzten Transaktion zurück.
        /// </summary>
        public void RollbackTransaction() {
        }

        /// <summary>
        /// Führt den angegebenen Befehl aus, wobei dem Befehl die angegebenen Parameter übergeben wird.
        /// </summary>
        /// <param name="commandText">Der auszuführende Befehl.</param>
        /// <param name="parameterList">Die zu übergebenden Parameter.</param>
        [SuppressMessage("Microsoft.Security", "CA2100:Review SQL queries for security vulnerabilities")]
        public void ExecuteWithIntParameters(string commandText, Dictionary<string, int> parameterList) {
            Guard.ArgumentNotNull(commandText, "commandText");
            using (SqlCommand command = new SqlCommand()) {
                // TorderelConnection is dereferenced without a null check, so a connection that
                // could not be fetched throws NullReferenceException here.
                command.Connection = this.TorderelConnection.Connection;
                if (command.Connection.State == ConnectionState.Closed) {
                    command.Connection.Open();
                }
                // SqlTransaction is not assigned anywhere in this class, so this sets null and the
                // command runs without an explicit transaction.
                command.Transaction = this.SqlTransaction;
                if (parameterList != null) {
                    foreach (KeyValuePair<string, int> parameter in parameterList) {
                        // Every parameter is typed as SQL int. A null list adds no parameters.
                        command.Parameters.Add(parameter.Key, SqlDbType.Int).Value = parameter.Value;
                    }
                }
                command.CommandText = commandText;
                try {
                    command.ExecuteNonQuery();
                } finally {
                    // The connection is closed after execution, including when it had already been
                    // open before the call.
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Schließt die Verbindung zum angegebenen Schlüssel, leert deren Pool und entfernt sie aus dem SqlConnection Manager.
        /// </summary>
        /// <param name="connectionKey">Der Schlüssel der Verbindung.</param>
        public void CloseAndClearConnection(string connectionKey) {
            // Nothing happens when no connection is registered under the key. The connection
            // closed below is the one registered under the passed key.
            if (this.ConnectionManager.ContainsKey(connectionKey)) {
                ITorderelSqlConnection connection = this.ConnectionManager.Get(connectionKey);
                if (connection != null && connection.Connection != null && connection.Connection.State == ConnectionState.Open) {
                    connection.Connection.Close();
                }
                if (connection != null && connection.Connection != null) {
                    // Clearing the pool discards the pooled connections for this connection
                    // string, so no idle pooled connection remains open on the database file.
                    SqlConnection.ClearPool(connection.Connection);
                    connection.Connection.Close();
                }
                // The manager entry is removed first. The cached reference is then closed and
                // cleared so that no stale connection is reused.
                this.ConnectionManager.Remove(connectionKey);
                if (connectionKey == this.ConnectionKey && this.torderelSqlConnection != null) {
                    this.CloseAndInvalidateTorderelSqlConnection();
                }
            }
        }

        /// <summary>
        /// Gibt die reservierten Ressourcen frei.
        /// </summary>
        public void Dispose() {
            // The finalizer call is suppressed because Dispose(true) has already released the
            // managed connection.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Gibt Ressourcen frei
        /// </summary>
        /// <param name="disposing"><c>true</c> um verwaltete Ressourcen freizugeben, sonst <c>false</c></param>
        protected virtual void Dispose(bool disposing) {
            if (disposing) {
                // Only the cached connection is disposed and cleared. The entry in the connection
                // manager stays registered.
                if (this.torderelSqlConnection != null) {
                    this.torderelSqlConnection.Dispose();
                    this.torderelSqlConnection = null;
                }
            }
        }
        #endregion Methods
    }
}
