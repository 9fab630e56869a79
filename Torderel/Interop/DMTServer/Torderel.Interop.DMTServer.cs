/*
 * Declares COM interfaces for an external order and document server. A server object counts and
 * hands out DMTAPPAuftrag entries by index and takes a path through ReadAuftragList. An order
 * gives a root DMTAPPKategorie, categories lead to sub-categories and DMTAPPDatei entries, and
 * categories and files each expose an int SelectStatus. Every member is a runtime-implemented call
 * into the COM object, identified by its DispId.
 */
namespace TORDEREL.Interop.DMTServer
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with TypeIdentifier makes this a local equivalent of the server's interface,
    /// matched by its Guid, so the Guid, member order and DispIds must stay as they are or calls
    /// reach the wrong members.
    /// </summary>
    [Guid("B3A9524B-D1D2-11D0-996E-0000F69986D0")]
    [TypeIdentifier]
    [ComImport]
    public interface IDMTAPPAuftrag
    {
        /// <summary>
        /// Strings cross the COM boundary as BSTRs in both directions.
        /// </summary>
        [DispId(1)]
        string Name { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(2)]
        string InternalName { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(5)]
        int Typ { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        int Start();
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DMTAPPKategorie GetRootKategorie();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        void ReadFromFile(int Parts);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x14)]
        void WriteToFile();
        /// <summary>
        /// LockFile returns an int while UnlockFile returns nothing, so only the lock step gives
        /// the caller a result to check.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        int LockFile();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        void UnlockFile();
    }

    [Guid("EE6DA428-D294-11D0-996E-0000F69986D0")]
    [ComImport, TypeIdentifier]
    public interface IDMTAPPDatei
    {
        [DispId(4)]
        int SelectStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] set; }
    }

    [Guid("EE6DA426-D294-11D0-996E-0000F69986D0"), TypeIdentifier, ComImport]
    public interface IDMTAPPKategorie
    {
        [DispId(2)]
        string InternalName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] set; }

        [DispId(6)]
        int SelectStatus { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [param: In] [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DMTAPPKategorie GetFirstSubKategorie();
        /// <summary>
        /// Takes no index, so any position it advances from lives in the COM object, not in the
        /// caller.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        DMTAPPKategorie GetNextSubKategorie();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        int GetSubKategorieCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [return: MarshalAs(UnmanagedType.Interface)]
        DMTAPPKategorie GetSubKategorie(int Index);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        DMTAPPDatei GetSubDatei(int Index);
    }

    [Guid("B3A95249-D1D2-11D0-996E-0000F69986D0"), ComImport, TypeIdentifier]
    public interface IDMTAPPServer
    {
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        int GetAuftragCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.Interface)]
        DMTAPPAuftrag GetAuftrag(int Index);
        /// <summary>
        /// Returns nothing; a failing HRESULT surfaces as an exception in .NET.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void ReadAuftragList([MarshalAs(UnmanagedType.BStr)] string Path);
    }
}
