/*
 * Hosts the application framework for a COM caller and passes the caller's operations to the
 * service bus. InitClient must run before anything else. It loads the XML configuration next to
 * the assembly, initialises the framework, registers and activates two assembly plug-ins, and then
 * caches the crosscut service and the operation strategy in Start. ExecuteOperation hands each COM
 * operation to the strategy, sends the resulting operation to one fixed remote service key and
 * appends the result to the caller's result object. Every failure is turned into one text message
 * and raised through the OnExceptionOccurred COM event.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Torderel.Dorvafen.Dbm.Client.Interop.Interface;
using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations;
using Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations.ComInteropTypes;
using Torderel.Dorvafen.Dbm.Client.Interop.Strategies;
using Torderel.Framework.ApplicationModel;
using Torderel.Framework.ConfigurationModel;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceBus.Crosscut;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Dorvafen.Dbm.Client.Interop
{
	/// <summary>
	/// With ClassInterfaceType.None, COM sees only the implemented interfaces, and
	/// IInteropClientEvents is the outgoing event interface that hosts subscribe to.
	/// </summary>
	[Guid("1A314C67-87A6-4905-A802-0431B66128BC")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(IInteropClientEvents))]
	[ComVisible(true)]
	public class AuditServerProxy : Framework.ApplicationModel.Application<WorkItem>, IInteropClient
	{
        [ComVisible(false)]
        public delegate void OnExceptionOccurredDelegate(string message);
        /// <summary>
        /// COM connects subscribers to this event because its name matches the OnExceptionOccurred
        /// method of the source interface. When there is no subscriber, the null-conditional
        /// invocations below do nothing.
        /// </summary>
        public event OnExceptionOccurredDelegate OnExceptionOccurred;

        /// <summary>
        /// Both fields stay null until Start has run, and ExecuteOperation uses them without
        /// checking, so callers must complete InitClient first.
        /// </summary>
        private ICrosscutService _crosscutService;
        private IOperationStrategy _operationStrategy;

        #region Startup/Shutdown
        /// <summary>
        /// CAFW-Application start
        /// </summary>
        protected override void Start()
        {
            using (var traceScope = new TraceScope(RttClientInteropComponent.RttStartupModule.Start,
                "Start SOLVERIA Interop Application"))
            {
                try
                {
                    _crosscutService = RootWorkItem.Services.Get<ICrosscutService>();

                    traceScope.Assert(_crosscutService != null, 
                        "_crosscutService is null!!! Torderel.Framework.ServiceBus.CrosscutService is not available...");

                    // The Assert above only records a missing crosscut service and does not stop
                    // the method, so this guard keeps ToString from being called on null.
                    if (_crosscutService != null)
                        traceScope.ExtraTrace(_crosscutService.ToString());

                    _operationStrategy = RootWorkItem.Services.Get<IOperationStrategy>();
                }
                catch (Exception ex)
                {
                    // Failures here are reported, traced and rethrown, so InitClient fails when a
                    // service lookup failed.
                    InvokeOnExceptionOccurredEvent("Exception im AuditProxy-Start.", ex);
                    TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, ex.Message);
                    throw;
                }
            }
        }

        /// <summary>
        /// CAFW-Application init
        /// </summary>
        public void InitClient()
        {
            using (var traceScope = new TraceScope(RttClientInteropComponent.RttStartupModule.InitClient, 
                "Initializing SOLVERIA Interop Application"))
            {
                try
                {
                    // The order matters: the configuration profile is set before the framework
                    // Init, plug-ins are activated after Init, and Start runs last, so its service
                    // lookups happen only after plug-in activation.
                    Configure();
                    Init();
                    RunLowLevelPlugInSetup();
                    Start();
                }
                catch (Exception ex)
                {
                    InvokeOnExceptionOccurredEvent("Exception im AuditProxy-InitClient.", ex);
                    // The host receives the event text first and then gets the exception thrown
                    // from traceScope.Error as the COM call's error.
                    throw traceScope.Error(ex);
                }
                finally
                {
                    traceScope.Done();
                }
            }
        }

        /// <summary>
        /// Anwendungskonfiguration
        /// </summary>
        private void Configure()
        {
            try
            {
                // The config file is looked up in the directory of this assembly, not in the
                // host's working directory.
                var directoryName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                TraceEvent.Trace(RttClientInteropComponent.RttCreationModule.Default,
                    $"Using config path: {directoryName}");
                ConfigurationProfile =
                    new XmlConfigProfile(directoryName + @"\Torderel.Dorvafen.Dbm.Client.Interop.config");
                TraceEvent.Trace(RttClientInteropComponent.RttCreationModule.Default, "Configfile accepted");
            }
            catch (Exception ex)
            {
                // A configuration failure is only reported and traced, so InitClient goes on to
                // Init without a profile set here.
                InvokeOnExceptionOccurredEvent("Exception im AuditProxy-Configure.", ex);
                TraceEvent.Trace(RttClientInteropComponent.RttCreationModule.Default, ex.Message);
            }
        }
        #endregion

        #region ExecuteOperation
        /// <summary>
        /// Operation ausführen
        /// </summary>
        public void ExecuteOperation(object requestedComOperationInterop, object comResults)
        {
            try
            {
                // comResults must implement IComOperationResult. Otherwise this cast throws, and
                // the handler below reports the error and rethrows it.
                var typedComResult = (IComOperationResult)comResults;

                using (var traceScope = new TraceScope(RttClientInteropComponent.RttExecutionModule.ExecuteOperation,
                    "Execution of operation " + requestedComOperationInterop.GetType().Name))
                {
                    TraceEvent.Trace(RttClientInteropComponent.RttExecutionModule.ExecuteOperation,
                        requestedComOperationInterop.ToString());

                    // The as cast gives null for any object that is not a ComOperation.
                    var comOperation = requestedComOperationInterop as ComOperation;

                    //Interop Operation wird von der Strategy in ein CAFW Operation umgewandelt
                    var requestedOperation = _operationStrategy.CreateOperation(comOperation);

                    // Every operation, store or restore, is sent to the same remote service key.
                    // The strategy does not choose it.
                    requestedOperation.RemoteServiceKeySelector =
                        new RemoteServiceKeySelector
                        {
                            RemoteServiceKey = "Torderel.DbmIntegration.Server"
                        };

                    // The timing starts after the operation has been built, so Elapsed covers the
                    // remote Execute, adding the result and its trace.
                    var timer = new System.Diagnostics.Stopwatch();
                    timer.Start();

                    var operationResult = _crosscutService.Execute(requestedOperation);
                    
                    // The result is cast to OperationResult, which throws if Execute returns
                    // another IOperationResult type. The result is appended to the caller's object
                    // rather than returned.
                    typedComResult.AddResults((OperationResult)operationResult);

                    traceScope.ExtraTrace(operationResult.ToString());

                    timer.Stop();
                    traceScope.ExtraTrace("Elapsed: " + timer.Elapsed);
                    traceScope.Done();
                }
            }
            catch (Exception ex)
            {
                InvokeOnExceptionOccurredEvent("Exception im AuditProxy-ExecuteOperation.", ex);
                // A bare throw rethrows the original exception with its stack trace after the
                // event has been raised.
                throw;
            }
        }
        
        /// <summary>
        /// Builds one message from a caller prefix plus the whole inner-exception chain and raises
        /// it. The outer try also catches a failure of the subscriber itself; in that case the
        /// event is raised a second time with that failure's message.
        /// </summary>
        private void InvokeOnExceptionOccurredEvent(string message, Exception exe)
        {
            try
            {
                var combineMessage = GetExceptionCombineMessage(new StringBuilder(), exe).ToString();
                OnExceptionOccurred?.Invoke(message + "\r\n" + combineMessage);
            }
            catch (Exception e)
            {
                OnExceptionOccurred?.Invoke("Fehler beim Aufbereiten der Exception. Message:" + e.Message);
            }
        }

        /// <summary>
        /// Appends the outer message first and then recurses into each InnerException. For an outer
        /// message "A" with inner "B", the result is "Exception: A\r\n\r\nException: B\r\n\r\n".
        /// The recursion depth equals the length of the chain.
        /// </summary>
        private static StringBuilder GetExceptionCombineMessage(StringBuilder message, Exception exception)
        {
            message.Append("Exception: " + exception.Message + "\r\n\r\n");

            if (exception.InnerException != null)
            {
                GetExceptionCombineMessage(message, exception.InnerException);
            }

            return message;
        }
        #endregion

        #region TerminateClient
        /// <summary>
        /// No handler here, so a failure in Terminate reaches the COM caller without raising
        /// OnExceptionOccurred.
        /// </summary>
        public void TerminateClient()
        {
            using (var traceScope = new TraceScope(RttClientInteropComponent.RttTerminationModule.TerminateClient, string.Empty))
            {
                Terminate();
                traceScope.Done();
            }
        }
        #endregion

        #region Metadaten

        /// <summary>
        /// Plugin laden für Low-Level-Funktionen
        /// </summary>
        private void RunLowLevelPlugInSetup()
        {
            // Both plug-ins point to the directory of the executing assembly. A null directory
            // throws ApplicationException, which InitClient reports and rethrows.
            var executingAssembly = Assembly.GetExecutingAssembly();
            var directoryName = Path.GetDirectoryName(executingAssembly.Location);
            var plugInManager = RootWorkItem.Services.Get<IPlugInManager>();

            //Proxy-Plugin
            var name = nameof(Torderel) + '.' + nameof(Dorvafen) + '.' + nameof(Dbm) +
                        '.' + nameof(Client) + '.' + nameof(Interop);
            // The name and the description are built the same way with nameof, so both equal the
            // dotted namespace text.
            var description = nameof(Torderel) + '.' + nameof(Dorvafen) + '.' + nameof(Dbm) +
                   '.' + nameof(Client) + '.' + nameof(Interop);

            if (directoryName == null)
            {
                throw new ApplicationException("Assembly-Location is null.");
            }

            var fullPath = Path.GetFullPath(directoryName);

            IPlugInInfo plugIn = new AssemblyPlugIn(name, description, fullPath);

            // Registration is skipped when a plug-in with this name already exists, so calling
            // InitClient again does not add duplicates.
            if (!plugInManager.PlugIns.Contains(name))
            {
                plugInManager.PlugIns.Add(plugIn);
            }

            //Proxy-Plugin-Interface
            name = nameof(Torderel) + '.' + nameof(Dorvafen) + '.' + nameof(Dbm) +
                   '.' + nameof(Client) + '.' + nameof(Interop) + '.' + nameof(Interface);
            description = nameof(Torderel) + '.' + nameof(Dorvafen) + '.' + nameof(Dbm) +
                            '.' + nameof(Client) + '.' + nameof(Interop) + '.' + nameof(Interface);

            fullPath = Path.GetFullPath(directoryName);

            plugIn = new AssemblyPlugIn(name, description, fullPath);

            if (!plugInManager.PlugIns.Contains(name))
            {
                plugInManager.PlugIns.Add(plugIn);
            }

            // Activation runs once, after both registrations, so the plug-ins are activated
            // together.
            plugInManager.ActivatePlugIns();
        }
        #endregion
    }
}
