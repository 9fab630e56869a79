/*
 * Dbm variant of the COM interface. It repeats the three lifecycle methods of IInteropClient and
 * adds metadata reads for a file; the private read takes the password as raw bytes.
 */
using System.Runtime.InteropServices;

namespace Torderel.Dorvafen.Dbm.Client.Interop
{
	[ComVisible(true)]
	[Guid("3CD8ACAB-4028-400F-9E04-CAD23373E8A7")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IInteropClientDbm
	{
		void InitClient();

		void ExecuteOperation([In, MarshalAs(UnmanagedType.Interface)] object operationInterop,
			[Out, MarshalAs(UnmanagedType.Interface)] object results);

		void TerminateClient();

		string GetMetaDatenOeffentlich([In] string datei);

		string GetMetaDatenPrivat([In] string datei, [In] byte[] passwortBytes);

		bool HatPasswort([In] string datei);
	}
}
