/*
 * Holds the shuttle file, data path, directory, private and public metadata, and the password
 * bytes for one operation. It recovers the password as a SecureString. The stored bytes must be 32
 * bytes of entropy followed by data protected by DPAPI in CurrentUser scope, and the protected
 * text is UTF-16. A null password yields an empty SecureString.
 */
namespace Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Text;
    using System.Security.Cryptography;

    /// <summary>
    /// Used for DBM Parameter
    /// </summary>
    [ComVisible(false)]
    public class DbmParameter
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DbmParameter"/> class.
        /// </summary>
        public DbmParameter()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DbmParameter"/> class.
        /// </summary>
        /// <param name="passwort">The passwort.</param>
        /// <param name="shuttleFile">The shuttle file.</param>
        /// <param name="datenpfad">The datenpfad.</param>
        /// <param name="verzeichnis">The verzeichnis.</param>
        /// <param name="creatorPrivateData">The creator private data.</param>
        /// <param name="dataFilterEtc">The data filter etc.</param>
        public DbmParameter(byte[] passwort, string shuttleFile, string datenpfad, string verzeichnis, string creatorPrivateData, string dataFilterEtc)
        {
            // The password array is stored by reference, so changes the caller makes to it
            // afterwards show up here.
            this.Passwort = passwort;
            this.ShuttleFile = shuttleFile;
            this.Datenpfad = datenpfad;
            this.Verzeichnis = verzeichnis;
            this.CreatorPrivateData = creatorPrivateData;
            this.DataFilterEtc = dataFilterEtc;
        }
        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the passwort as byte[].
        /// </summary>
        public byte[] Passwort { get; set; }

        /// <summary>
        /// Gets or sets the ShuttleFile.
        /// </summary>
        public string ShuttleFile { get; set; }

        /// <summary>
        /// Gets or sets the Datenpfad.
        /// </summary>
        public string Datenpfad { get; set; }

        /// <summary>
        /// Gets or sets the verzeichnis.
        /// </summary>
        public string Verzeichnis { get; set; }

        /// <summary>
        /// Gets or sets the creatordatenprivat.
        /// </summary>
        public string CreatorPrivateData { get; set; }

        /// <summary>
        /// Gets or sets the dataFilterEtc.
        /// </summary>
        public string DataFilterEtc { get; set; }
        #endregion

        #region private methods
        /// <summary>
        /// Gets the <see cref="Passwort" /> from OperationData.
        /// </summary>
        /// <returns>
        /// Password
        /// </returns>
        public SecureString GetPasswordAsSecureString()
        {
            // An empty string is the result when no password is set. Unlike the decrypted case, it
            // is not made read-only.
            var pw = new SecureString();

            if (this.Passwort != null)
            {
                // Any failure in unwrapping surfaces as a plain Exception from the helper below.
                pw = this.FromDpApiProtectedByteArrayToSecureString(this.Passwort);
            }

            return pw;
        }

        /// <summary>
        /// Uses the windows data protection api to decrypt the password.
        /// </summary>
        /// <param name="protectedByteArray">A ByteArray protected by the WindodowsDataProtectionApi</param>
        /// <returns>Returns the Password as SecureString</returns>
        /// <exception cref="System.Exception">The Exception.</exception>
        private SecureString FromDpApiProtectedByteArrayToSecureString(byte[] protectedByteArray)
        {
            try
            {
                // The first 32 bytes are the DPAPI entropy, so an array shorter than 32 bytes
                // fails here.
                var entropy = new byte[32];
                Array.Copy(protectedByteArray, entropy, 32);

                // The rest is the protected blob. For example, a 100-byte array gives 32 entropy
                // bytes and 68 data bytes.
                var dataBytes = new byte[protectedByteArray.GetLength(0) - 32];
                Array.Copy(protectedByteArray, 32, dataBytes, 0, protectedByteArray.GetLength(0) - 32);

                // CurrentUser scope means only the same Windows user profile that protected the
                // data can unprotect it.
                var unprotectedBytes = ProtectedData.Unprotect(dataBytes, entropy, DataProtectionScope.CurrentUser);

                var ms = new MemoryStream(unprotectedBytes);
                // The plain bytes are read as UTF-16, so each character takes two bytes.
                var reader = new BinaryReader(ms, Encoding.Unicode);
                // The byte count is passed as the character count. ReadChars stops at the end of
                // the stream, so 10 plain bytes give 5 characters.
                var unprotectedChars = reader.ReadChars(unprotectedBytes.GetLength(0));

                var pw = new SecureString();
                foreach (var character in unprotectedChars)
                {
                    pw.AppendChar(character);
                }

                // Read-only makes any later AppendChar or other change to the SecureString throw.
                pw.MakeReadOnly();

                // Zero out the data bytes array
                for (int i = 0; i < dataBytes.GetLength(0); i++)
                {
                    // Clears the copied protected blob in memory once it is no longer needed.
                    dataBytes[i] = 0;
                }

                // Overwrite the data characters array
                for (int i = 0; i < unprotectedChars.GetLength(0); i++)
                {
                    // Each character is overwritten with the digit '0', not with the null
                    // character.
                    unprotectedChars[i] = '0';
                }

                return pw;
            }
            catch (Exception ex)
            {
                // Rethrows with only the message. The original exception type, stack and inner
                // exception are not carried over.
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }

}
