/*
 * Outgoing COM event interface. Hosts handle OnExceptionOccurred to receive the combined error
 * text the proxy builds, and dispatch id 1 identifies the method to late-bound subscribers.
 */
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using System;
using System.Runtime.InteropServices;

namespace Torderel.Dorvafen.Dbm.Client.Interop
{
	[ComVisible(true),
     Guid("9CC6052A-2809-4680-8913-A1F3CE633C59"),
     InterfaceType(ComInterfaceType.InterfaceIsIDispatch)  // Event-Interface is an IDispatch interface
    ]
	public interface IInteropClientEvents
	{
		[DispId(1)]
		void OnExceptionOccurred([In] string message);
	}
}
