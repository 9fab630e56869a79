// Stand-in for the framework's connection manager (Torderel.Framework.Data): named connections to
// database files. A connection's SqlConnection reaches the file through the loopback TDS endpoint
// (TdsLoopback); the data adapter opens the same file through SqliteDatabase.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.Data
{
    public interface ITorderelSqlConnection : IDisposable
    {
        /// <summary>The database file, as the program named it.</summary>
        string DatabasePathName { get; }

        /// <summary>A SqlClient connection to the database file (made on first use and after Dispose).</summary>
        SqlConnection Connection { get; }
    }

    public interface IConnectionManager
    {
        void AddNew(string key, string databasePathName, string userName);

        void AddNew(string key, string databasePathName, string userName, string password, bool integratedSecurity,
            bool pooling, string dataSource, string applicationName);

        bool ContainsKey(string key);

        /// <summary>The connection registered under the key, or null.</summary>
        ITorderelSqlConnection Get(string key);

        void Remove(string key);
    }

    [Service(typeof(IConnectionManager))]
    public class ConnectionManager : IConnectionManager
    {
        private readonly Dictionary<string, TorderelSqlConnection> connections = new Dictionary<string, TorderelSqlConnection>();

        public void AddNew(string key, string databasePathName, string userName)
        {
            lock (connections)
            {
                if (connections.TryGetValue(key, out var old))
                {
                    old.Dispose();
                }
                connections[key] = new TorderelSqlConnection(databasePathName);
            }
        }

        public void AddNew(string key, string databasePathName, string userName, string password, bool integratedSecurity,
            bool pooling, string dataSource, string applicationName)
        {
            AddNew(key, databasePathName, userName);
        }

        public bool ContainsKey(string key)
        {
            lock (connections)
            {
                return connections.ContainsKey(key);
            }
        }

        public ITorderelSqlConnection Get(string key)
        {
            lock (connections)
            {
                return connections.TryGetValue(key, out var connection) ? connection : null;
            }
        }

        public void Remove(string key)
        {
            lock (connections)
            {
                if (connections.TryGetValue(key, out var connection))
                {
                    connection.Dispose();
                    connections.Remove(key);
                }
            }
        }

        private sealed class TorderelSqlConnection : ITorderelSqlConnection
        {
            private SqlConnection connection;

            internal TorderelSqlConnection(string databasePathName)
            {
                DatabasePathName = databasePathName;
            }

            public string DatabasePathName { get; }

            public SqlConnection Connection
            {
                get { return connection ?? (connection = new SqlConnection(TdsLoopback.GetConnectionString(DatabasePathName))); }
            }

            public void Dispose()
            {
                connection?.Dispose();
                connection = null;
            }
        }
    }
}
