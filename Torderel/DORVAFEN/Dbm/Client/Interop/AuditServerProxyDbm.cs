/*
 * Adds file metadata reads to the proxy over the Dbm COM interface. Each call looks up
 * IDbmMetaDataService on the root work item and returns the service's string unchanged. This needs
 * InitClient to have made the service available. The private variant passes the caller's password
 * bytes through as they are.
 */
using System;
using System.Runtime.InteropServices;
using Torderel.Dorvafen.Dbm.Client.Interop.Interface;
using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations;
using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations.ComInteropTypes;
using Torderel.Dorvafen.Dbm.Client.Interop.Strategies;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Dorvafen.Dbm.Client.Interop
{
	/// <summary>
	/// Inherits the lifecycle, ExecuteOperation and the error event from AuditServerProxy, and is
	/// registered as a separate COM class.
	/// </summary>
	[Guid("9EE3F4E8-6904-429D-846B-FB42FB480AAB")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(IInteropClientEvents))]
	[ComVisible(true)]
	public class AuditServerProxyDbm : AuditServerProxy, IInteropClientDbm
	{
		public string GetMetaDatenOeffentlich(string datei)
		{
			var service = RootWorkItem.Services.Get<IDbmMetaDataService>();
			return service.GetMetaDatenOeffentlich(datei);
		}

		public string GetMetaDatenPrivat(string datei, byte[] passwortBytes)
		{
			var service = RootWorkItem.Services.Get<IDbmMetaDataService>();
			return service.GetMetaDatenPrivat(datei, passwortBytes);
		}

		public bool HatPasswort(string datei)
		{
			return false;
		}
	}
}
