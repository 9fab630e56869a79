namespace Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations
{
    using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations.ComInteropTypes;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Z-Interface to the COM
    /// </summary>
    [Guid("3D16ED4E-D3B2-43A1-9557-C97D50C68F8E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IDbmOperation
    {
        /// <summary>
        /// Sets the password.
        /// </summary>
        /// <param name="pw">The password.</param>
        void SetPassword([MarshalAs(UnmanagedType.SafeArray), In] byte[] pw);

        /// <summary>
        /// Sets the store parameter.
        /// </summary>
        /// <param name="zielDatei">The ziel datei.</param>
        /// <param name="quellDatenpfad">The quell datenpfad.</param>
        /// <param name="quellVerzeichnis">The quell verzeichnis.</param>
        /// <param name="creatorPrivateData">The creator private data.</param>
        /// <param name="dataFilterEtc">The data filter etc.</param>
        void SetStoreParameter(string zielDatei, string quellDatenpfad, string quellVerzeichnis, string creatorPrivateData, string dataFilterEtc);

        /// <summary>
        /// Sets the restore parameter.
        /// </summary>
        /// <param name="quellDatei">The quell datei.</param>
        /// <param name="zielDatenpfad">The ziel datenpfad.</param>
        /// <param name="tempVerzeichnis">The temporary verzeichnis.</param>
        /// <param name="creatorPrivateData">The creator private data.</param>
        void SetRestoreParameter(string quellDatei, string zielDatenpfad, string tempVerzeichnis, string creatorPrivateData);
    }
}
