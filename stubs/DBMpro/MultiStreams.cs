// Stand-in for the data-stock manager's multistreams (Torderel.DBMpro.Interface.MultiStreams): a
// container of numbered substreams behind a public header, encrypted with AES and secured by an
// HMAC-SHA256, both keyed from the password (PBKDF2), all with .NET's own crypto. A shuttle file is
// such a multistream whose header holds the transmission description. Layout: "TDMS", version,
// flags (1 encrypted, 2 signed, 4 password), header length and header (XML), body length and body
// (IV and ciphertext when encrypted; plain: count, then name, length and bytes of each substream),
// then the hash over header and body when signed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using Torderel.Framework.PlugInModel;

namespace Torderel.DBMpro.Interface.MultiStreams
{
    /// <summary>The public part of a multistream's keys: the salt and rounds of the key derivation.</summary>
    [DataContract]
    public class CryptoCredentials
    {
        [DataMember]
        public byte[] Salt { get; set; }

        [DataMember]
        public int Iterations { get; set; }
    }

    public interface ICryptoCredsForEncryption
    {
        /// <summary>The keys, protected for the current user (DPAPI), to hand to the service that writes.</summary>
        byte[] SerializeProtected();
    }

    public interface ICryptoCredsForDecryption
    {
        /// <summary>The keys in plain form, to hand to the service that reads.</summary>
        byte[] SerializeUnprotected();
    }

    /// <summary>An opened multistream; the content is read completely on opening.</summary>
    public interface IMsReader
    {
        Stream OpenSubstream(int index);

        void CloseMultiStream();
    }

    public interface IDBMMultiStreaming
    {
        /// <summary>The security of the multistream at the stream's position (which stays), or null if it is none.</summary>
        SecStatus QueryMultiStreamProperties(Stream stream);

        IMsReader OpenMultiStream(Stream stream, SecureString password, SignatureCheckParams checkParams);

        /// <summary>New keys from the password; the salt of reuse when given, else a new one.</summary>
        ICryptoCredsForEncryption GenerateEncryptionCredentials(CryptoCredentials reuse, SecureString password);

        ICryptoCredsForDecryption GenerateDecryptionCredentials(CryptoCredentials credentials, SecureString password);

        byte[] SerializeAndEncryptSingleObject(object value, CryptoCredentials reuse, SecureString password);

        T DecryptAndDeserializeSingleObject<T>(byte[] data, SecureString password, ICryptoCredsForDecryption credentials);
    }

    /// <summary>The multistreams: reads and writes the format described at the top of this file.</summary>
    [Service(typeof(IDBMMultiStreaming))]
    public class DBMMultiStreaming : IDBMMultiStreaming
    {
        public SecStatus QueryMultiStreamProperties(Stream stream)
        {
            var position = stream.Position;
            try
            {
                return MultiStream.ReadHeader(new BinaryReader(stream)).Status;
            }
            catch (InvalidDataException)
            {
                return null;
            }
            catch (EndOfStreamException)
            {
                return null;
            }
            finally
            {
                stream.Position = position;
            }
        }

        public IMsReader OpenMultiStream(Stream stream, SecureString password, SignatureCheckParams checkParams)
        {
            return MultiStream.Read(stream, header => CryptoKeys.Derive(header.Credentials, password));
        }

        public ICryptoCredsForEncryption GenerateEncryptionCredentials(CryptoCredentials reuse, SecureString password)
        {
            var credentials = new CryptoCredentials
            {
                Salt = reuse != null && reuse.Salt != null ? reuse.Salt : CryptoKeys.NewSalt(),
                Iterations = reuse != null && reuse.Iterations > 0 ? reuse.Iterations : CryptoKeys.DefaultIterations
            };
            return CryptoKeys.Derive(credentials, password) ?? new CryptoKeys(null, null);
        }

        public ICryptoCredsForDecryption GenerateDecryptionCredentials(CryptoCredentials credentials, SecureString password)
        {
            return CryptoKeys.Derive(credentials, password) ?? new CryptoKeys(null, null);
        }

        public byte[] SerializeAndEncryptSingleObject(object value, CryptoCredentials reuse, SecureString password)
        {
            var keys = (CryptoKeys)GenerateEncryptionCredentials(reuse, password);
            var content = new MemoryStream();
            new DataContractSerializer(value.GetType()).WriteObject(content, value);
            var result = new MemoryStream();
            MultiStream.Write(result, new MultiStreamHeader { Credentials = keys.Credentials },
                new[] { new KeyValuePair<string, byte[]>("object", content.ToArray()) }, keys);
            return result.ToArray();
        }

        public T DecryptAndDeserializeSingleObject<T>(byte[] data, SecureString password, ICryptoCredsForDecryption credentials)
        {
            var reader = MultiStream.Read(new MemoryStream(data),
                header => credentials != null ? (CryptoKeys)credentials : CryptoKeys.Derive(header.Credentials, password));
            return (T)new DataContractSerializer(typeof(T)).ReadObject(reader.OpenSubstream(0));
        }
    }

    /// <summary>The keys of a multistream: 32 bytes for AES, 32 for the HMAC. Null keys: not secured.</summary>
    [DataContract]
    internal sealed class CryptoKeys : ICryptoCredsForEncryption, ICryptoCredsForDecryption
    {
        internal const int DefaultIterations = 10000;

        internal CryptoKeys(CryptoCredentials credentials, byte[] keys)
        {
            Credentials = credentials;
            Keys = keys;
        }

        [DataMember]
        internal CryptoCredentials Credentials { get; private set; }

        [DataMember]
        internal byte[] Keys { get; private set; }

        [DataMember]
        private bool IsProtected { get; set; }

        internal byte[] AesKey
        {
            get { return Keys.Take(32).ToArray(); }
        }

        internal byte[] MacKey
        {
            get { return Keys.Skip(32).ToArray(); }
        }

        internal static byte[] NewSalt()
        {
            var salt = new byte[16];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
            }
            return salt;
        }

        /// <summary>The keys from the password, or null without a password or without a salt (not secured).</summary>
        internal static CryptoKeys Derive(CryptoCredentials credentials, SecureString password)
        {
            if (password == null || password.Length == 0 || credentials == null || credentials.Salt == null)
            {
                return null;
            }
            var pointer = Marshal.SecureStringToGlobalAllocUnicode(password);
            try
            {
                var secret = Encoding.UTF8.GetBytes(Marshal.PtrToStringUni(pointer));
                using (var derive = new Rfc2898DeriveBytes(secret, credentials.Salt, credentials.Iterations))
                {
                    return new CryptoKeys(credentials, derive.GetBytes(64));
                }
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(pointer);
            }
        }

        public byte[] SerializeProtected()
        {
            var copy = new CryptoKeys(Credentials, Keys == null ? null : ProtectedData.Protect(Keys, Credentials.Salt, DataProtectionScope.CurrentUser));
            copy.IsProtected = true;
            return copy.Serialize();
        }

        public byte[] SerializeUnprotected()
        {
            return Serialize();
        }

        /// <summary>The keys from either serialized form; null for keys of an unsecured transmission.</summary>
        internal static CryptoKeys Deserialize(byte[] serialized)
        {
            var keys = (CryptoKeys)new DataContractSerializer(typeof(CryptoKeys)).ReadObject(new MemoryStream(serialized));
            if (keys.Keys == null)
            {
                return null;
            }
            return keys.IsProtected
                ? new CryptoKeys(keys.Credentials, ProtectedData.Unprotect(keys.Keys, keys.Credentials.Salt, DataProtectionScope.CurrentUser))
                : keys;
        }

        private byte[] Serialize()
        {
            var stream = new MemoryStream();
            new DataContractSerializer(typeof(CryptoKeys)).WriteObject(stream, this);
            return stream.ToArray();
        }
    }

    /// <summary>The public header: the key derivation and, in a shuttle file, the transmission description.</summary>
    [DataContract]
    internal sealed class MultiStreamHeader
    {
        [DataMember]
        internal CryptoCredentials Credentials { get; set; }

        [DataMember]
        internal TransmissionDescription Transmission { get; set; }

        internal SecStatus Status { get; set; }
    }

    internal sealed class MsReader : IMsReader
    {
        internal MsReader(List<KeyValuePair<string, byte[]>> substreams)
        {
            Substreams = substreams;
        }

        /// <summary>Name and content of each substream, in order.</summary>
        internal List<KeyValuePair<string, byte[]>> Substreams { get; private set; }

        public Stream OpenSubstream(int index)
        {
            return new MemoryStream(Substreams[index].Value, false);
        }

        public void CloseMultiStream()
        {
            Substreams = null;
        }
    }

    internal static class MultiStream
    {
        private static readonly byte[] Magic = Encoding.ASCII.GetBytes("TDMS");
        private const byte Version = 1;
        private const byte Encrypted = 1, Signed = 2, UsePassword = 4;

        /// <summary>Writes a multistream; keys null writes it unsecured.</summary>
        internal static void Write(Stream stream, MultiStreamHeader header, IEnumerable<KeyValuePair<string, byte[]>> substreams, CryptoKeys keys)
        {
            var headerStream = new MemoryStream();
            new DataContractSerializer(typeof(MultiStreamHeader)).WriteObject(headerStream, header);
            var headerBytes = headerStream.ToArray();

            var plain = new MemoryStream();
            var plainWriter = new BinaryWriter(plain);
            var list = substreams.ToList();
            plainWriter.Write(list.Count);
            foreach (var substream in list)
            {
                plainWriter.Write(substream.Key ?? string.Empty);
                plainWriter.Write(substream.Value.Length);
                plainWriter.Write(substream.Value);
            }
            plainWriter.Flush();

            byte[] body = plain.ToArray();
            if (keys != null)
            {
                using (var aes = Aes.Create())
                {
                    aes.Key = keys.AesKey;
                    aes.GenerateIV();
                    using (var encryptor = aes.CreateEncryptor())
                    {
                        body = aes.IV.Concat(encryptor.TransformFinalBlock(body, 0, body.Length)).ToArray();
                    }
                }
            }

            var writer = new BinaryWriter(stream);
            writer.Write(Magic);
            writer.Write(Version);
            writer.Write(keys != null ? (byte)(Encrypted | Signed | UsePassword) : (byte)0);
            writer.Write(headerBytes.Length);
            writer.Write(headerBytes);
            writer.Write(body.Length);
            writer.Write(body);
            if (keys != null)
            {
                writer.Write(Mac(keys, headerBytes, body));
            }
            writer.Flush();
        }

        /// <summary>Reads the header; the status tells how the rest is secured.</summary>
        internal static MultiStreamHeader ReadHeader(BinaryReader reader)
        {
            byte[] headerBytes;
            return ReadHeader(reader, out headerBytes);
        }

        /// <summary>Reads the whole multistream, checking its hash and decrypting it with the keys for its header.</summary>
        internal static MsReader Read(Stream stream, Func<MultiStreamHeader, CryptoKeys> keysFor)
        {
            var reader = new BinaryReader(stream);
            byte[] headerBytes;
            var header = ReadHeader(reader, out headerBytes);
            var body = reader.ReadBytes(reader.ReadInt32());
            if (header.Status.Signed || header.Status.Encrypted)
            {
                var mac = header.Status.Signed ? reader.ReadBytes(32) : null;
                var keys = keysFor(header);
                if (keys == null || (mac != null && !mac.SequenceEqual(Mac(keys, headerBytes, body))))
                {
                    throw Error(DBMSvcResultCodes.MultiImportingAesIntegrityErr, "The content cannot be opened with this password, or it was changed.");
                }
                if (header.Status.Encrypted)
                {
                    using (var aes = Aes.Create())
                    {
                        aes.Key = keys.AesKey;
                        aes.IV = body.Take(16).ToArray();
                        using (var decryptor = aes.CreateDecryptor())
                        {
                            body = decryptor.TransformFinalBlock(body, 16, body.Length - 16);
                        }
                    }
                }
            }

            var plain = new BinaryReader(new MemoryStream(body));
            var substreams = new List<KeyValuePair<string, byte[]>>();
            for (int count = plain.ReadInt32(); count > 0; count--)
            {
                var name = plain.ReadString();
                substreams.Add(new KeyValuePair<string, byte[]>(name, plain.ReadBytes(plain.ReadInt32())));
            }
            return new MsReader(substreams);
        }

        internal static InvalidDataException Error(DBMSvcResultCodes code, string message)
        {
            var error = new InvalidDataException(message);
            error.Data["Torderel.DBMpro.ExcepDataKey"] = code;
            return error;
        }

        private static MultiStreamHeader ReadHeader(BinaryReader reader, out byte[] headerBytes)
        {
            if (!reader.ReadBytes(4).SequenceEqual(Magic) || reader.ReadByte() != Version)
            {
                throw Error(DBMSvcResultCodes.MultiImportingFormatErr, "The content is no multistream.");
            }
            var flags = reader.ReadByte();
            headerBytes = reader.ReadBytes(reader.ReadInt32());
            var header = (MultiStreamHeader)new DataContractSerializer(typeof(MultiStreamHeader)).ReadObject(new MemoryStream(headerBytes));
            header.Status = new SecStatus
            {
                Encrypted = (flags & Encrypted) != 0,
                Signed = (flags & Signed) != 0,
                UsePassword = (flags & UsePassword) != 0
            };
            return header;
        }

        private static byte[] Mac(CryptoKeys keys, byte[] headerBytes, byte[] body)
        {
            using (var hmac = new HMACSHA256(keys.MacKey))
            {
                return hmac.ComputeHash(headerBytes.Concat(body).ToArray());
            }
        }
    }
}
