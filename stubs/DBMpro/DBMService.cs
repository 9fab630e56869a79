// Stand-in for the data-stock manager's service (Torderel.DBMpro.Interface): runs transmissions
// between a data path (a folder of files) and a shuttle file, a multistream (MultiStreams.cs) with
// one substream per file, named by its path below the folder, and the transmission description as
// its public header. Store writes the files of the data path (or of the source directory given)
// into the shuttle file, encrypted with the keys of the transmission; restore writes them back into
// a data path, through a temporary directory when one is given; a reading transmission hands the
// substreams to the import's data service.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using Torderel.DBMpro.Interface.MultiStreams;
using Torderel.DBMpro.Interface.Utils;
using Torderel.Framework.PlugInModel;

namespace Torderel.DBMpro.Interface
{
    [Service(typeof(IDBMService))]
    public class DBMService : IDBMService
    {
        private static readonly Dictionary<Guid, KeyValuePair<IMsReader, MultiImportingDataSvc>> openTransmissions =
            new Dictionary<Guid, KeyValuePair<IMsReader, MultiImportingDataSvc>>();

        public ShuttleFileMetaData[] ReadMetaDataFromShuttleFiles(string[] shuttleFiles)
        {
            return shuttleFiles.Select(file =>
            {
                var metaData = new ShuttleFileMetaData();
                try
                {
                    using (var stream = File.OpenRead(LocalPath(file)))
                    {
                        var header = MultiStream.ReadHeader(new BinaryReader(stream));
                        metaData.trD = header.Transmission;
                        metaData.secS = header.Status;
                        metaData.credentials = header.Credentials;
                    }
                }
                catch (Exception e)
                {
                    metaData.excep = e;
                }
                return metaData;
            }).ToArray();
        }

        public Result[] OpenReadingTransmission(TransmissionDescription transmission, SecureString password, SignatureCheckParams checkParams, MultiImportingDataSvc dataService, bool checkOnly)
        {
            IMsReader content;
            using (var stream = File.OpenRead(LocalPath(transmission.Source.Name)))
            {
                content = new DBMMultiStreaming().OpenMultiStream(stream, password, checkParams);
            }
            if (!checkOnly)
            {
                transmission.TransmissionId = Guid.NewGuid();
                lock (openTransmissions)
                {
                    openTransmissions[transmission.TransmissionId] = new KeyValuePair<IMsReader, MultiImportingDataSvc>(content, dataService);
                }
            }
            return new[] { new Result(true, "Shuttle file opened: " + transmission.Source.Name) };
        }

        public Result[] ExecuteTransmission(TransmissionDescription transmission, SecureString password, ShuttleFileSecurityParams securityParams, string sourceDirectory, string tempDirectory)
        {
            var keys = securityParams != null && securityParams.CredentialsSerialized != null
                ? CryptoKeys.Deserialize(securityParams.CredentialsSerialized)
                : null;
            if (!transmission.Source.IsFile && transmission.Destination.IsFile)
            {
                if (keys == null && password != null)
                {
                    keys = (CryptoKeys)new DBMMultiStreaming().GenerateEncryptionCredentials(null, password);
                }
                if (securityParams != null && securityParams.SecurityForShuttleFileCreation != null && !securityParams.SecurityForShuttleFileCreation.Encrypted)
                {
                    keys = null;
                }
                return Store(transmission, keys != null && keys.Keys != null ? keys : null, sourceDirectory);
            }
            if (transmission.Source.IsFile && !transmission.Destination.IsFile)
            {
                KeyValuePair<IMsReader, MultiImportingDataSvc> opened;
                lock (openTransmissions)
                {
                    openTransmissions.TryGetValue(transmission.TransmissionId, out opened);
                }
                var content = opened.Key;
                if (content == null)
                {
                    using (var stream = File.OpenRead(LocalPath(transmission.Source.Name)))
                    {
                        content = MultiStream.Read(stream, header => keys ?? CryptoKeys.Derive(header.Credentials, password));
                    }
                }
                if (!string.IsNullOrEmpty(transmission.Destination.Name))
                {
                    return Restore((MsReader)content, LocalPath(transmission.Destination.Name), tempDirectory);
                }
                if (opened.Value != null)
                {
                    return new[] { new Result(true, opened.Value.Import(content) + " substreams imported.") };
                }
                throw new InvalidOperationException("The transmission names no destination.");
            }
            throw new NotSupportedException("A transmission goes from a data path to a shuttle file or back.");
        }

        public void CloseTransmission(Guid transmissionId)
        {
            lock (openTransmissions)
            {
                openTransmissions.Remove(transmissionId);
            }
        }

        private static Result[] Store(TransmissionDescription transmission, CryptoKeys keys, string sourceDirectory)
        {
            var root = LocalPath(transmission.Source.Name);
            if (!string.IsNullOrEmpty(sourceDirectory))
            {
                root = Path.Combine(root, LocalPath(sourceDirectory));
            }
            var files = Directory.GetFiles(root, "*", SearchOption.AllDirectories).OrderBy(f => f, StringComparer.Ordinal).ToList();
            var substreams = files.Select(file => new KeyValuePair<string, byte[]>(
                file.Substring(root.Length).TrimStart(Path.DirectorySeparatorChar).Replace(Path.DirectorySeparatorChar, '/'),
                File.ReadAllBytes(file)));
            var shuttleFile = LocalPath(transmission.Destination.Name);
            var directory = Path.GetDirectoryName(Path.GetFullPath(shuttleFile));
            Directory.CreateDirectory(directory);
            using (var stream = File.Create(shuttleFile))
            {
                MultiStream.Write(stream, new MultiStreamHeader { Credentials = keys != null ? keys.Credentials : null, Transmission = transmission }, substreams, keys);
            }
            return new[] { new Result(true, files.Count + " files stored into " + transmission.Destination.Name) };
        }

        private static Result[] Restore(MsReader content, string dataPath, string tempDirectory)
        {
            var target = string.IsNullOrEmpty(tempDirectory) ? dataPath : Path.Combine(LocalPath(tempDirectory), Guid.NewGuid().ToString("N"));
            foreach (var substream in content.Substreams)
            {
                var file = Path.Combine(target, substream.Key.Replace('/', Path.DirectorySeparatorChar));
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllBytes(file, substream.Value);
            }
            if (target != dataPath)
            {
                foreach (var substream in content.Substreams)
                {
                    var name = substream.Key.Replace('/', Path.DirectorySeparatorChar);
                    Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dataPath, name)));
                    File.Copy(Path.Combine(target, name), Path.Combine(dataPath, name), true);
                }
                Directory.Delete(target, true);
            }
            return new[] { new Result(true, content.Substreams.Count + " files restored into " + dataPath) };
        }

        /// <summary>The callers name paths the Windows way.</summary>
        internal static string LocalPath(string path)
        {
            return Path.DirectorySeparatorChar == '\\' ? path : path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
