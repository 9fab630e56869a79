// Store and restore of a client's data (AuditServerProxyDbm, as a host calls it): the data
// folder goes into a password-protected shuttle file and comes back into an empty data folder.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Mono.Data.Sqlite;
using Torderel.Dorvafen.Dbm.Client.Interop;
using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations;
using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations.ComInteropTypes;
using Xunit;

namespace Torderel.DORVAFEN.Tests
{
    public sealed class DbmTests : IDisposable
    {
        private readonly string root = DataFolder.NewPath();

        public void Dispose()
        {
            DataFolder.Delete(root);
        }

        /// <summary>Runs one operation as the host does and tells whether all its results succeeded.</summary>
        private static bool Execute(AuditServerProxyDbm proxy, ComOperation operation)
        {
            var result = new ComOperationResult();
            proxy.ExecuteOperation(operation, result);
            IComResult[] results = null;
            result.GetResults(ref results);
            return results.Length > 0 && results.All(r => r.ResultType == ComResultType.Success);
        }

        /// <summary>The password as the host hands it over: 32 bytes of entropy, then the UTF-16 text protected for the user.</summary>
        private static byte[] Passwort(string passwort)
        {
            var entropy = new byte[32];
            new Random().NextBytes(entropy);
            return entropy.Concat(ProtectedData.Protect(Encoding.Unicode.GetBytes(passwort), entropy, DataProtectionScope.CurrentUser)).ToArray();
        }

        private DbmRestoreOperation Restore(string shuttle, string ziel, string passwort)
        {
            Directory.CreateDirectory(ziel);
            var restore = new DbmRestoreOperation();
            restore.SetPassword(Passwort(passwort));
            restore.SetRestoreParameter(shuttle, ziel, Path.Combine(root, "temp"), "Test");
            return restore;
        }

        [Fact]
        public void ClientsDataStoredIntoAShuttleFileIsRestoredIntoAnEmptyFolderOnlyWithItsPassword()
        {
            // A data folder with the example client (owner Max Muster and his family).
            string daten = Path.Combine(root, "daten"), shuttle = Path.Combine(root, "mandant.dbm");
            DataFolder.Create(daten, "D_ER_GES.sql", "Beispieldaten.sql");
            SqliteConnection.ClearAllPools();

            var proxy = new AuditServerProxyDbm();
            proxy.InitClient();
            try
            {
                var store = new DbmStoreOperation();
                store.SetPassword(Passwort("geheim"));
                store.SetStoreParameter(shuttle, daten, null, "Test", Convert.ToBase64String(Encoding.UTF8.GetBytes("Mandant 1")));
                Assert.True(Execute(proxy, store));

                Assert.False(Execute(proxy, Restore(shuttle, Path.Combine(root, "falsch"), "falsch")));
                Assert.False(File.Exists(Path.Combine(root, "falsch", "D_ER_GES.MDF")));

                string wieder = Path.Combine(root, "wieder");
                Assert.True(Execute(proxy, Restore(shuttle, wieder, "geheim")));
                using (var connection = new SqliteConnection("Data Source=" + Path.Combine(wieder, "D_ER_GES.MDF")))
                using (var command = connection.CreateCommand())
                {
                    connection.Open();
                    command.CommandText = "SELECT Vorname FROM Personen WHERE IdMandant = 1 ORDER BY IdThePerson";
                    using (var reader = command.ExecuteReader())
                    {
                        Assert.Equal(new[] { "Max", "Erika", "Anna", "Paul" }, Enumerable.Range(0, 4).Select(i => reader.Read() ? reader.GetString(0) : null));
                    }
                }
            }
            finally
            {
                proxy.TerminateClient();
            }
        }
    }
}
