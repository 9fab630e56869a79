/*
 * Chooses a strategy from the class name of the COM operation and delegates to it. It is
 * registered as the IOperationStrategy service that AuditServerProxy caches in Start. For example,
 * a DbmStoreOperation resolves to the work item registered as "DbmStoreOperation". A name with no
 * matching work item throws.
 */
using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations.ComInteropTypes;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceBus.Crosscut;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using System;
using System.Runtime.InteropServices;

namespace Torderel.Dorvafen.Dbm.Client.Interop.Strategies
{
	[Service(typeof(IOperationStrategy))]
	[ComVisible(false)]
	public class StrategyService : IOperationStrategy
	{
		/// <summary>
		/// Both properties are filled in by the framework's dependency injection, not by callers.
		/// </summary>
		[ServiceDependency]
		public WorkItem RootWorkItem { get; set; }

		[ServiceDependency]
		public IWorkItemManager WorkItemManager { get; set; }

		public Operation CreateOperation(ComOperation comOperation)
		{
			string comOperationName = comOperation.GetType().Name;

			var strategy = WorkItemManager.GetWorkItem(RootWorkItem, comOperationName) as IOperationStrategy;

			if (strategy == null)
			{
				throw new Exception("Strategy nicht definiert");
			}

			return strategy.CreateOperation(comOperation);
		}
	}
}
