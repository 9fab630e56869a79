/*
 * Dual COM interface of the proxy. Hosts call InitClient before ExecuteOperation and call
 * TerminateClient at the end.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace Torderel.Dorvafen.Dbm.Client.Interop
{
	[ComVisible(true)]
	[Guid("0060AE87-D4E0-426F-BE38-A3408A230421")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IInteropClient
	{
		void InitClient();

		/// <summary>
		/// Although results is marked Out, the proxy casts the object passed in and appends to it,
		/// so the caller must supply the result object.
		/// </summary>
		void ExecuteOperation([In, MarshalAs(UnmanagedType.Interface)] object operationInterop,
			[Out, MarshalAs(UnmanagedType.Interface)] object results);

		void TerminateClient();
	}
}
