/*
 * Builds the service-bus store operation for a DbmStoreOperation, the mirror of the restore
 * strategy. The data path is the source and the shuttle file is the destination. The creator's
 * private data is serialized and encrypted with the caller's password. New encryption credentials
 * are generated from the same password and serialized with SerializeProtected. It is a global
 * singleton work item that StrategyService finds by type name.
 */
using Torderel.DBMpro.Interface;
using Torderel.DBMpro.Interface.MultiStreams;
using Torderel.Dorvafen.Dbm.Client.Interop.Interface;
using Torderel.DbmIntegration.Server.Interface.Operations;
using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations;
using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations.ComInteropTypes;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Framework.ServiceBus.Crosscut;
using Torderel.Framework.WorkItemModel;
using System.Runtime.InteropServices;
using System.Security;

namespace Torderel.Dorvafen.Dbm.Client.Interop.Strategies
{
	[WorkItem("DbmStoreOperation", GlobalSingleton = true)]
	[ComVisible(false)]
	public class DbmStoreOperationStrategy : WorkItem, IOperationStrategy
	{
		public Operation CreateOperation(ComOperation comOperation)
		{
			using (var traceScope = new TraceScope(RttClientInteropComponent.RttCreationModule.CreateStoresOp, "Create StoresOperation"))
			{
				// Eingabe von AuditServerProxy ist in der operation als Explizites-Feld angegeben.
				var storeOperation = comOperation as DbmStoreOperation;

				// Any other operation type gives null instead of an exception.
				if (storeOperation == null)
				{
					return null;
				}

				var multiStreaming = RootWorkItem.Services.Get<IDBMMultiStreaming>(true);
				// This single SecureString is used both to encrypt the creator data and to
				// generate the file credentials.
				SecureString password = storeOperation._dbmParameter.GetPasswordAsSecureString();

                // The shuttle-file side is marked true and the data path false, as in the restore
                // strategy. Verzeichnis becomes the source directory, and DataFilterEtc is passed
                // as plain string content.
                var restoreOper = new StoresOper
				{
					TransmissionDescription = new TransmissionDescription
					{
						Destination = new DatenBestandOrFileName(true, storeOperation._dbmParameter.ShuttleFile),
						Source = new DatenBestandOrFileName(false, storeOperation._dbmParameter.Datenpfad),
						CreatorPrivateData = 
                            new ArbitraryData
                            {
                                BinaryContent = multiStreaming.SerializeAndEncryptSingleObject(storeOperation._dbmParameter.CreatorPrivateData, null, password)
                            },
						DataFilterEtc =
							new ArbitraryData
							{
								StringContent = storeOperation._dbmParameter.DataFilterEtc
							}
					},
					ShuttleFileSecurityParams =
						new ShuttleFileSecurityParams
						{
							CredentialsSerialized =
								multiStreaming.GenerateEncryptionCredentials(null, password).SerializeProtected()
						},
					SourceDirectory = storeOperation._dbmParameter.Verzeichnis
				};

                traceScope.Done();
				return restoreOper;
			}
		}
	}
}
