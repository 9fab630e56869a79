// Stand-in for the data-stock manager's client interface (Torderel.DBMpro.Interface): the
// description of a transmission between a data path and a shuttle file, its security settings, the
// metadata a shuttle file carries, and the service that runs transmissions (DBMService.cs).
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security;
using Torderel.DBMpro.Interface.MultiStreams;
using Torderel.DBMpro.Interface.Utils;

namespace Torderel.DBMpro.Interface
{
    /// <summary>One side of a transmission: a shuttle file (IsFile) or a data stock (a data path).</summary>
    [DataContract]
    public class DatenBestandOrFileName
    {
        public DatenBestandOrFileName(bool isFile, string name)
        {
            IsFile = isFile;
            Name = name;
        }

        [DataMember]
        public bool IsFile { get; set; }

        [DataMember]
        public string Name { get; set; }
    }

    /// <summary>Data of the creator that a shuttle file carries: text, bytes and key/value pairs.</summary>
    [DataContract]
    public class ArbitraryData
    {
        public ArbitraryData()
        {
            DictContent = new Dictionary<string, string>();
        }

        [DataMember]
        public string StringContent { get; set; }

        [DataMember]
        public byte[] BinaryContent { get; set; }

        [DataMember]
        public Dictionary<string, string> DictContent { get; set; }
    }

    /// <summary>What is moved where, by whom; written into the shuttle file as its public metadata.</summary>
    [DataContract]
    public class TransmissionDescription
    {
        public TransmissionDescription()
        {
            CreationDateTime = DateTime.Now;
            DataFilterEtc = new ArbitraryData();
            CreatorPrivateData = new ArbitraryData();
        }

        /// <summary>Set by IDBMService.OpenReadingTransmission.</summary>
        [DataMember]
        public Guid TransmissionId { get; set; }

        [DataMember]
        public string ScenarioStep { get; set; }

        [DataMember]
        public DatenBestandOrFileName Source { get; set; }

        [DataMember]
        public DatenBestandOrFileName Destination { get; set; }

        [DataMember]
        public string CreatorAppTopic { get; set; }

        [DataMember]
        public string CreatorUserId { get; set; }

        [DataMember]
        public string CreatorComputerName { get; set; }

        [DataMember]
        public DateTime CreationDateTime { get; set; }

        [DataMember]
        public DateTime ExpirationDateTime { get; set; }

        /// <summary>The creator's private data, encrypted (IDBMMultiStreaming.SerializeAndEncryptSingleObject).</summary>
        [DataMember]
        public ArbitraryData CreatorPrivateData { get; set; }

        /// <summary>The public data: data filter, comments, key/value pairs.</summary>
        [DataMember]
        public ArbitraryData DataFilterEtc { get; set; }
    }

    /// <summary>How a multistream (a shuttle file) is secured.</summary>
    public class SecStatus
    {
        public bool Encrypted { get; set; }

        public bool Signed { get; set; }

        public bool UsePassword { get; set; }

        /// <summary>True when the content can only be read with the password.</summary>
        public bool PasswordNeeded
        {
            get { return UsePassword && Encrypted; }
        }
    }

    /// <summary>The security of a shuttle file to write, and the serialized keys of a transmission.</summary>
    public class ShuttleFileSecurityParams
    {
        public SecStatus SecurityForShuttleFileCreation { get; set; }

        /// <summary>Keys from ICryptoCredsForEncryption.SerializeProtected or ICryptoCredsForDecryption.SerializeUnprotected.</summary>
        public byte[] CredentialsSerialized { get; set; }
    }

    /// <summary>Checks of a signature when reading; the stand-in checks the keyed hash of every multistream.</summary>
    public class SignatureCheckParams
    {
    }

    /// <summary>The metadata read from one shuttle file, or the exception that kept it from being read.</summary>
    public class ShuttleFileMetaData
    {
        public TransmissionDescription trD;

        public SecStatus secS;

        /// <summary>The public part of the file's keys, for IDBMMultiStreaming.GenerateDecryptionCredentials.</summary>
        public CryptoCredentials credentials;

        public Exception excep;
    }

    /// <summary>The outcome of one step of a transmission.</summary>
    public class Result
    {
        public Result(bool succeeded, string message)
        {
            Succeeded = succeeded;
            Message = message;
        }

        public bool Succeeded { get; private set; }

        public string Message { get; private set; }

        public override string ToString()
        {
            return Message;
        }
    }

    /// <summary>Codes in Exception.Data["Torderel.DBMpro.ExcepDataKey"] of a failed read.</summary>
    public enum DBMSvcResultCodes
    {
        /// <summary>The content is no multistream.</summary>
        MultiImportingFormatErr,

        /// <summary>The keyed hash does not match: wrong password, or the content was changed.</summary>
        MultiImportingAesIntegrityErr
    }

    public interface IDBMService
    {
        ShuttleFileMetaData[] ReadMetaDataFromShuttleFiles(string[] shuttleFiles);

        /// <summary>
        /// Opens the source shuttle file with the password and gives the transmission its id; a later
        /// ExecuteTransmission hands the content to dataService. With checkOnly nothing stays open.
        /// </summary>
        Result[] OpenReadingTransmission(TransmissionDescription transmission, SecureString password, SignatureCheckParams checkParams, MultiImportingDataSvc dataService, bool checkOnly);

        /// <summary>
        /// Runs the transmission: data path to shuttle file (store), shuttle file to data path
        /// (restore, through tempDirectory when given), or shuttle file to the data service of an open
        /// reading transmission. sourceDirectory, when given, is the directory stored instead of the data path.
        /// </summary>
        Result[] ExecuteTransmission(TransmissionDescription transmission, SecureString password, ShuttleFileSecurityParams securityParams, string sourceDirectory, string tempDirectory);

        void CloseTransmission(Guid transmissionId);
    }
}
