namespace Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations
{
    using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations.ComInteropTypes;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Com-Interface of the DbmMetaDataService
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    [Guid("693712F8-8792-4087-A212-4C108E444C88")]

    public interface IDbmMetaDataService
    {
        /// <summary>
        /// Reads the öffentliche MetaDaten inside a shuttle file.
        /// </summary>
        /// <param name="datei">The datei.</param>
        /// <returns>MetaDaten öffentlich</returns>
        string GetMetaDatenOeffentlich(string datei);

        /// <summary>
        /// Gets the MetaDatenPrivat (TransmissionDescription.CreatorPrivateData).
        /// </summary>
        /// <param name="datei">The datei.</param>
        /// <param name="passwortBytes">The passwort bytes.</param>
        /// <returns>MetaDatenPrivat</returns>
        string GetMetaDatenPrivat(string datei, [MarshalAs(UnmanagedType.SafeArray), In] byte[] passwortBytes); 
    }
}
