// Host example command "AuditServerProxy": the host's part for the DBM entry
// (Torderel.Dorvafen.Dbm.Client.Interop.AuditServerProxyDbm): store a client's data path into a
// shuttle file, read the file's public metadata, restore the file into another (empty) data path.
//   AuditServerProxy <data path> <shuttle file> <data path to restore into> <password>
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Torderel.Dorvafen.Dbm.Client.Interop;
using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations;
using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations.ComInteropTypes;

namespace HostExample
{
    internal static class AuditServerProxyCommand
    {
        public static int Run(string[] args)
        {
            var proxy = new AuditServerProxyDbm();
            proxy.OnExceptionOccurred += Console.Error.WriteLine;
            proxy.InitClient();

            var store = new DbmStoreOperation();
            store.SetPassword(ProtectedPassword(args[3]));
            // The public metadata travels as Base64 text.
            store.SetStoreParameter(args[1], args[0], null, "Host example", Convert.ToBase64String(Encoding.UTF8.GetBytes("Data path " + args[0])));
            var stored = Execute(proxy, store);
            Console.WriteLine("public metadata: " + proxy.GetMetaDatenOeffentlich(args[1]));

            var restore = new DbmRestoreOperation();
            restore.SetPassword(ProtectedPassword(args[3]));
            restore.SetRestoreParameter(args[1], args[2], Path.GetTempPath(), "Host example");
            var restored = Execute(proxy, restore);
            proxy.TerminateClient();
            return stored && restored ? 0 : 1;
        }

        private static bool Execute(AuditServerProxyDbm proxy, ComOperation operation)
        {
            var result = new ComOperationResult();
            proxy.ExecuteOperation(operation, result);
            IComResult[] results = null;
            result.GetResults(ref results);
            foreach (var comResult in results)
            {
                Console.WriteLine(operation.GetType().Name + ": " + comResult.ResultMessage);
            }
            return results.All(r => r.ResultType == ComResultType.Success);
        }

        /// <summary>The password as a host hands it over: 32 bytes of entropy, then the UTF-16 text protected for the user.</summary>
        private static byte[] ProtectedPassword(string password)
        {
            var entropy = new byte[32];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(entropy);
            }
            return entropy.Concat(ProtectedData.Protect(Encoding.Unicode.GetBytes(password), entropy, DataProtectionScope.CurrentUser)).ToArray();
        }
    }
}
