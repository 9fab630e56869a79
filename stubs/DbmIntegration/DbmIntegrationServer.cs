// Stand-in for the data-stock manager's integration server (Torderel.DbmIntegration.Server and its
// operations, Torderel.DbmIntegration.Server.Interface.Operations): a remote service in the maker's
// setup, here an in-process one. The service bus (Torderel.Framework.ServiceBus.Crosscut) hands it
// the operations sent to the key "Torderel.DbmIntegration.Server"; it runs them as transmissions of
// the data-stock manager (DBMpro/DBMService.cs): store a data path into a shuttle file, restore a
// shuttle file into a data path.
using System;
using Torderel.DBMpro.Interface;
using Torderel.DbmIntegration.Server.Interface.Operations;
using Torderel.Framework.ServiceBus.Crosscut;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DbmIntegration.Server.Interface.Operations
{
    /// <summary>Stores the data path of the transmission's source into its destination shuttle file.</summary>
    public class StoresOper : Operation
    {
        public TransmissionDescription TransmissionDescription { get; set; }

        /// <summary>The serialized keys (ICryptoCredsForEncryption.SerializeProtected).</summary>
        public ShuttleFileSecurityParams ShuttleFileSecurityParams { get; set; }

        /// <summary>When given, the directory (below the data path) whose files are stored.</summary>
        public string SourceDirectory { get; set; }
    }

    /// <summary>Restores the transmission's source shuttle file into its destination data path.</summary>
    public class RestoresOper : Operation
    {
        public TransmissionDescription TransmissionDescription { get; set; }

        /// <summary>The serialized keys (ICryptoCredsForDecryption.SerializeUnprotected).</summary>
        public ShuttleFileSecurityParams ShuttleFileSecurityParams { get; set; }

        /// <summary>The directory the content is written to before it goes into the data path.</summary>
        public string TempDestinationDir { get; set; }

        /// <summary>The shuttle files the operation involves (IDBMSlimUtils.WrapIntoBusinessObject).</summary>
        public object Files { get; set; }
    }
}

namespace Torderel.DbmIntegration.Server
{
    [WorkItem("Torderel.DbmIntegration.Server", GlobalSingleton = true)]
    public class DbmIntegrationServer : WorkItem, IOperationHandler
    {
        public IOperationResult Execute(Operation operation)
        {
            var result = new OperationResult();
            try
            {
                var dbm = RootWorkItem.Services.Get<IDBMService>(true);
                DBMpro.Interface.Result[] steps;
                var store = operation as StoresOper;
                var restore = operation as RestoresOper;
                if (store != null)
                {
                    steps = dbm.ExecuteTransmission(store.TransmissionDescription, null, store.ShuttleFileSecurityParams, store.SourceDirectory, null);
                }
                else if (restore != null)
                {
                    steps = dbm.ExecuteTransmission(restore.TransmissionDescription, null, restore.ShuttleFileSecurityParams, null, restore.TempDestinationDir);
                }
                else
                {
                    result.Results.Add(new Framework.ServiceBus.Crosscut.Result(ResultType.Failed, "Operation not supported: " + (operation == null ? "null" : operation.GetType().Name)));
                    return result;
                }
                foreach (var step in steps)
                {
                    result.Results.Add(new Framework.ServiceBus.Crosscut.Result(step.Succeeded ? ResultType.Success : ResultType.Failed, step.Message));
                }
            }
            catch (Exception e)
            {
                result.Results.Add(new Framework.ServiceBus.Crosscut.Result(ResultType.Exceptional, e.Message));
            }
            return result;
        }
    }
}
