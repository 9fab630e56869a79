/*
 * Contract for turning a COM operation into a service-bus operation. It is implemented by the
 * dispatching service and by each strategy work item for a single operation type.
 */
using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations.ComInteropTypes;
using Torderel.Framework.ServiceBus.Crosscut;
using System.Runtime.InteropServices;

namespace Torderel.Dorvafen.Dbm.Client.Interop.Strategies
{
	[ComVisible(false)]
	public interface IOperationStrategy
	{
		Operation CreateOperation(ComOperation comOperation);
	}
}
