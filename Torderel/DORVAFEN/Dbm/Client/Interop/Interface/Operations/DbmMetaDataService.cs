/*
 * Reads the metadata that a shuttle file carries. The file is passed as a one-element list to the
 * IDBMService found in the root work item, and the single transmission description that comes back
 * is used. The public part is Base64 text, which is decoded to UTF-8 where possible. The private
 * part is decrypted and deserialized through IDBMMultiStreaming, using a password built from raw
 * bytes. RootWorkItem must be injected before either method is called.
 */
namespace Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security;
    using System.Security.Cryptography;
    using System.Text;

    using Torderel.DBMpro.Interface;
    using Torderel.DBMpro.Interface.MultiStreams;
    using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations.ComInteropTypes;
    using Torderel.Framework.Diagnostics.RealTimeTracing;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;
    using Torderel.Framework.WorkItemModel;

    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// Implements the IDbmMetaDataService interface
    /// </summary>
    [ComVisible(true)]
    [Service(typeof(IDbmMetaDataService))]
    [DataContract(Namespace = "http://xml.contracts.example/Audit/Contracts/V01")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("408EB1EC-FDD7-44E5-A3B0-4BFBF1407A9D")]
    public class DbmMetaDataService : ComOperation, IDbmMetaDataService
    {
        #region properties

        /// <summary>
        /// Gets or sets the root work item.
        /// </summary>
        [ServiceDependency]
        public WorkItem RootWorkItem { get; set; }

        #endregion

        /// <summary>
        /// Gets the MetaDatenOeffentlich (TransmissionDescription.DataFilterEtc).
        /// </summary>
        /// <param name="datei">The datei.</param>
        /// <returns>MetaDatenOeffentlich</returns>
        public string GetMetaDatenOeffentlich(string datei)
        {

            var shuttleFileMetaDataTrD = this.GetTransmissionDescription(datei);

            try
            {
                // The public metadata is held as Base64. For example, "SGFsbG8=" decodes to the
                // bytes of "Hallo".
                var datafilterEtcAsBase64DecodedBytes = Convert.FromBase64String(shuttleFileMetaDataTrD.DataFilterEtc.StringContent);

                // The decoded text is written back into the description object itself, so the
                // return below yields it.
                shuttleFileMetaDataTrD.DataFilterEtc.StringContent = System.Text.Encoding.UTF8.GetString(datafilterEtcAsBase64DecodedBytes);
            }
            catch (Exception ex)
            {
                // When decoding fails, the error is traced and the content is left as it was.
                TraceEvent.Trace("Exception in GetMetaDatenOeffentlich");
                TraceEvent.TraceError(ex);
                TraceEvent.TraceException(ex.InnerException);
            }

            // Returns the decoded text, or the original undecoded content if decoding failed.
            return shuttleFileMetaDataTrD.DataFilterEtc.StringContent;
        }

        /// <summary>
        /// Gets the MetaDatenPrivat (TransmissionDescription.CreatorPrivateData).
        /// </summary>
        /// <param name="datei">The datei.</param>
        /// <param name="passwortBytes">The passwort bytes.</param>
        /// <returns>MetaDatenPrivat</returns>
        public string GetMetaDatenPrivat(string datei, byte[] passwortBytes)
        {
            var shuttleFileMetaDataTrD = this.GetTransmissionDescription(datei);

            var multiStreamService = this.RootWorkItem.Services.Get<IDBMMultiStreaming>(true);

            string metaDatenPrivat = "";
            try
            {
                // The bytes are used as the password directly, one character per byte, and are not
                // unwrapped with DPAPI first.
                using (var passwordAsSecureString = GetPasswordAsSecureString(passwortBytes))
                {
                    metaDatenPrivat = multiStreamService.DecryptAndDeserializeSingleObject<string>(shuttleFileMetaDataTrD.CreatorPrivateData.BinaryContent, passwordAsSecureString, null);
                }
            }
            catch (System.IO.InvalidDataException)
            {
            }

            // Returns an empty string when decryption reports InvalidDataException. Any other
            // exception reaches the caller.
            return metaDatenPrivat;
        }

        private TransmissionDescription GetTransmissionDescription(string datei)
        {
           
            // The service takes a collection of files, so the single path is wrapped in a
            // one-element array.
            var files = new[]{ datei };

            var dbmService = this.RootWorkItem.Services.Get<IDBMService>(true);

            var shuttleFileMetaDatas = dbmService.ReadMetaDataFromShuttleFiles(files);

            // Single throws unless exactly one metadata entry comes back for the file.
            var shuttleFileMetaDataTrD = shuttleFileMetaDatas.Single().trD;

            return shuttleFileMetaDataTrD;
        }

        private static SecureString GetPasswordAsSecureString(IEnumerable<byte> passwortBytes)
        {
            SecureString passwordAsSecureString = new SecureString();

            // A null password gives an empty, read-only SecureString.
            if (passwortBytes != null)
            {
                foreach (var byte1 in passwortBytes)
                {
                    // Each byte becomes the character with the same code, so 0x41 becomes 'A'.
                    // Bytes 0x80 to 0xFF map to the Latin-1 range, not to UTF-8 sequences.
                    passwordAsSecureString.AppendChar(Convert.ToChar(byte1));
                }
            }

            // Sealing the string stops any later change before it is handed to the decryption
            // call.
            passwordAsSecureString.MakeReadOnly();

            return passwordAsSecureString;
        }
    }
}
