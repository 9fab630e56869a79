// Stand-in for the SQL Server endpoint that the program's direct SQL (System.Data.SqlClient) talks to:
// a loopback TDS endpoint over the SQLite database file (see SqliteDatabase). One listener on
// 127.0.0.1 with a free port, started on first use; each database file gets its own catalog name,
// and a connection's LOGIN7 catalog picks the file that its session (TdsSession) answers from.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Torderel.Framework.Data
{
    internal static class TdsLoopback
    {
        private static readonly object Sync = new object();
        private static readonly Dictionary<string, string> CatalogsByFile = new Dictionary<string, string>(StringComparer.Ordinal);
        private static readonly Dictionary<string, string> FilesByCatalog = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private static TcpListener listener;

        /// <summary>A SqlClient connection string that reaches the given database file through the endpoint.</summary>
        internal static string GetConnectionString(string databaseFilePath)
        {
            if (databaseFilePath == null)
            {
                throw new ArgumentNullException(nameof(databaseFilePath));
            }
            lock (Sync)
            {
                if (listener == null)
                {
                    var started = new TcpListener(IPAddress.Loopback, 0);
                    started.Start();
                    new Thread(Accept) { IsBackground = true, Name = "TDS loopback" }.Start(started);
                    listener = started;
                }
                string catalog;
                if (!CatalogsByFile.TryGetValue(databaseFilePath, out catalog))
                {
                    catalog = "TORDEREL" + (CatalogsByFile.Count + 1).ToString(CultureInfo.InvariantCulture);
                    CatalogsByFile.Add(databaseFilePath, catalog);
                    FilesByCatalog.Add(catalog, databaseFilePath);
                }
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                return string.Format(CultureInfo.InvariantCulture,
                    "Data Source=tcp:127.0.0.1,{0};Initial Catalog={1};User ID=TORDEREL", port, catalog);
            }
        }

        /// <summary>The database file registered under a catalog name, or null.</summary>
        internal static string DatabaseFile(string catalog)
        {
            lock (Sync)
            {
                string file;
                return FilesByCatalog.TryGetValue(catalog ?? string.Empty, out file) ? file : null;
            }
        }

        private static void Accept(object state)
        {
            var server = (TcpListener)state;
            while (true)
            {
                TcpClient client;
                try
                {
                    client = server.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                client.NoDelay = true;
                new Thread(new TdsSession(client).Run) { IsBackground = true, Name = "TDS session" }.Start();
            }
        }
    }
}
