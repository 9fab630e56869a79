/*
 * Builds the service-bus restore operation for a DbmRestoreOperation. It reads the metadata of the
 * shuttle file and derives decryption credentials from the credentials stored there and the
 * caller's password. It then fills a RestoresOper that restores from the shuttle file into the
 * data path. It runs as a global singleton work item, which StrategyService finds by the name of
 * the COM operation's type.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Torderel.DBMpro.Interface;
using Torderel.DBMpro.Interface.MultiStreams;
using Torderel.Dorvafen.Dbm.Client.Interop.Interface;
using Torderel.DbmIntegration.Server.Interface.Operations;
using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations;
using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations.ComInteropTypes;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Framework.ServiceBus;
using Torderel.Framework.ServiceBus.Crosscut;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Dorvafen.Dbm.Client.Interop.Strategies
{
	[WorkItem("DbmRestoreOperation", GlobalSingleton = true)]
	[ComVisible(false)]
	public class DbmRestoreOperationStrategy : WorkItem, IOperationStrategy
	{
        public Operation CreateOperation(ComOperation comOperation)
        {
            using (var traceScope = new TraceScope(RttClientInteropComponent.RttCreationModule.CreateRestoresOp, "Create RestoresOperation"))
            {
                // Eingabe von AuditServerProxy ist in der operation als Explizites-Feld angegeben.
                var restoreOperation = comOperation as DbmRestoreOperation;

                // Any other operation type gives null instead of an exception.
                if (restoreOperation == null)
                {
                    return null;
                }

                var service = RootWorkItem.Services.Get<IDBMService>(true);
                var multiStreaming = RootWorkItem.Services.Get<IDBMMultiStreaming>(true);

                var shuttleFiles = new[] { restoreOperation._dbmParameter.ShuttleFile };
                // The shuttle file is wrapped in a one-element array because the metadata call
                // takes many files. Single below throws unless exactly one metadata entry comes
                // back.
                ShuttleFileMetaData[] metaDatas = service.ReadMetaDataFromShuttleFiles(shuttleFiles);

                ICryptoCredsForDecryption decryption = multiStreaming.GenerateDecryptionCredentials(
                        metaDatas.Single().credentials,
                        restoreOperation._dbmParameter.GetPasswordAsSecureString()
                    );

                var serviceUtils = RootWorkItem.Services.Get<IDBMSlimUtils>(true);

                // In both strategies the boolean is true on the shuttle-file side and false on the
                // data-path side; here the shuttle file is the source. Verzeichnis is used as the
                // temporary destination directory. The decryption credentials are serialized with
                // SerializeUnprotected.
                var resOper = new RestoresOper
                {
                    TempDestinationDir = restoreOperation._dbmParameter.Verzeichnis,
                    Files = serviceUtils.WrapIntoBusinessObject(shuttleFiles) as BusinessObject,
                    TransmissionDescription = new TransmissionDescription
                    {
                        Destination = new DatenBestandOrFileName(false, restoreOperation._dbmParameter.Datenpfad),
                        Source = new DatenBestandOrFileName(true, restoreOperation._dbmParameter.ShuttleFile)
                    },
                    ShuttleFileSecurityParams = new ShuttleFileSecurityParams
                    {
                        CredentialsSerialized = decryption.SerializeUnprotected()
                    }
                };

                traceScope.Done();
                return resOper;
            }
        }
	}
}
