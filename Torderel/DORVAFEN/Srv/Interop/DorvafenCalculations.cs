/*
 * Exposes calculations and workflows to COM callers, which start them by ProgId and get results
 * back through out parameters. Each Start method first makes sure the shared framework is
 * initialised once through InitTorderelFramework. It then builds a WorkContextKeys from the
 * caller's ids and composes an output file path under the caller's user folder. Next it fetches
 * the matching service from SOLVERIAServiceBase.RootWorkItem and runs it through StartBerechnung,
 * StartVorabBerechnung or StartWorkflow, which check the licence before doing any work. The static
 * authorizationManagerDorvafen is created during that one-time initialisation and shared by every later
 * call. Failures are traced and turned into a -1 result code instead of crossing the COM boundary,
 * except for a few severe runtime exceptions, which are rethrown.
 */
using System.Reflection;

namespace Torderel.DORVAFEN.Srv.Interop
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    using Torderel.ConfigDB.Interfaces;
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH;
    using Torderel.DORVAFEN.Srv.Business;
    using Torderel.DORVAFEN.Srv.Business.Helper;
    using SrvComInterop.AuthorizationManagerDorvafen;
    using Torderel.DORVAFEN.Srv.Workflow;
    using Torderel.Framework.ApplicationModel;
    using Torderel.Framework.ConfigurationModel;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.Diagnostics.RealTimeTracing;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.PresentationModel;
    using Torderel.Framework.Security;
    using Torderel.Framework.WorkItemModel;
    using Torderel.Serviceanwendungen.Kontakt;

    /// <summary>
    /// Erb-Calc: Berechnungsklasse first Container (kann auch via MSWord verwendet werden)
    /// </summary>
    [SuppressMessage("Microsoft.Interoperability", "CA1405:ComVisibleTypeBaseTypesShouldBeComVisible")]
    [ProgId("Torderel.DORVAFEN.Srv.Interop.1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class DorvafenCalculations : Application<WorkItem>, IDorvafenCalculations
    {
        #region Delegate Internals

        /// <summary>
        /// Raised only by InvokeOnExceptionOccurredEvent, which is called from
        /// InitTorderelFramework, Configure and InitClient; the calculation entry points report
        /// errors through DORVAFENExceptionHandler and tracing instead, so a subscriber hears nothing
        /// about failed calculations.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
        [SuppressMessage("Microsoft.Design", "CA1009:DeclareEventHandlersCorrectly")]
        public event OnExceptionOccurredDelegate OnExceptionOccurred;

        /// <summary>
        /// The on exception occurred delegate.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        [ComVisible(false)]
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public delegate void OnExceptionOccurredDelegate(string message);

        #endregion

        /// <summary>
        /// Reference for the Authorisation manager.
        /// </summary>
        private static AuthorizationManagerDorvafen authorizationManagerDorvafen;

        #region IDorvafenCalculationsVermNachf Member


        /// <summary>
        /// Initialisierung des Frameworks
        /// </summary>
        /// <returns>
        /// 0 --> Framework wurde erfolgreich initialisiert
        /// -1 --> Framework wurde nicht erfolgreich initialisiert
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public int InitTorderelFramework()
        {
            // Holds 0 or -1; callers inside this class call the method but do not read this value.
            int resultCode;
            // Every Start method calls this first, so it must stay cheap and repeatable: the check
            // below makes every call after the first a no-op that still returns 0.
            try
            {
                // Wiederholtes aufrufen ignorieren
                if (SOLVERIAServiceBase.RootWorkItem == null)
                {
                    // Sets up the static framework state behind SOLVERIAServiceBase.RootWorkItem, which
                    // all service lookups in the Start methods read.
                    SOLVERIAServiceBase.Initialize();
                    // The licence checker is created only here, in the same branch as the
                    // framework start. StartBerechnung and StartWorkflow dereference the static
                    // field, so they depend on this branch having run once in the process.
                    authorizationManagerDorvafen = new AuthorizationManagerDorvafen();
                }
                // Also reached when the framework was already running, so 0 means "ready", not
                // "initialised by this call".
                resultCode = 0;
            }
            catch (Exception exe)
            {
                // Subscribers get the message plus the whole inner-exception chain built by
                // GetExceptionCombineMessage.
                this.InvokeOnExceptionOccurredEvent("Exception im Proxy-Start.", exe);
                // The exception is swallowed here; only the -1 tells the caller that start-up
                // failed.
                resultCode = -1;
            }
            // 0 after a successful or skipped initialisation, -1 after an exception.
            return resultCode;
        }

        #endregion

        /// <summary>
        /// The run low level plug in setup.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2201:DoNotRaiseReservedExceptionTypes")]
        private void RunLowLevelPlugInSetup()
        {
            // Directory of this assembly; the plug-in is registered with this folder as its
            // location, so the plug-in assembly is expected beside it.
            var location = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Reads the plug-in manager from this application's own RootWorkItem, not from
            // SOLVERIAServiceBase.RootWorkItem, so this belongs to the InitClient path and runs after
            // Init in that sequence.
            IPlugInManager pm = this.RootWorkItem.Services.Get<IPlugInManager>();

            // Item name and path are the same string; the name is also the key used for the
            // duplicate check below.
            var itemLow = "Torderel.DORVAFEN.Srv.Interface";
            var pathLow = "Torderel.DORVAFEN.Srv.Interface";

            // Path.GetDirectoryName returns null for a root directory or a null location, and
            // Path.GetFullPath would then fail, so the method stops early with a clear message.
            if (location == null)
            {
                throw new ApplicationException("Assembly-Location is null.");
            }

            // Normalises the directory to an absolute path before it is handed to the plug-in
            // description.
            var path = Path.GetFullPath(location);

            // Describes the interface assembly as a plug-in by name, relative path and base
            // folder.
            IPlugInInfo piLow = new AssemblyPlugIn(itemLow, pathLow, path);

            // Guards against a second registration when InitClient runs more than once on the same
            // plug-in manager.
            if (!pm.PlugIns.Contains(itemLow))
            {
                pm.PlugIns.Add(piLow);
            }

            // The package is loaded after the interface plug-in is registered, so the registration
            // is in place when the package is read.
            pm.LoadPlugInPackage("DORVAFEN.COM.Package");
            // Activation comes last, after every plug-in from both the manual registration and the
            // package is known.
            pm.ActivatePlugIns();
        }

        /// <summary>
        /// The start.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "e")]
        protected override void Start()
        {
            // Opens and closes a trace scope so the start step appears in the real-time trace; the
            // override does nothing else.
            using (TraceScope ts = new TraceScope(RttClientInteropComponent.RttStartupModule.Start, "Start SOLVERIA Interop Application"))
            {
            }
        }

        /// <summary>
        /// Event for exceptions
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <param name="exe">
        /// The exe.
        /// </param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void InvokeOnExceptionOccurredEvent(string message, Exception exe)
        {
            // The whole body is guarded so that a failure while formatting the exception cannot
            // escape from an error-reporting path.
            try
            {
                // Flattens the exception and all inner exceptions into one text. For an outer "A"
                // with inner "B" this yields "Exception: A", a blank line, "Exception: B", a blank
                // line.
                var exceptionString = GetExceptionCombineMessage(new StringBuilder(), exe).ToString();
                // Copies the delegate to a local first, so a subscriber removed between the null
                // check and the call cannot cause a null invocation.
                OnExceptionOccurredDelegate handler = this.OnExceptionOccurred;
                if (handler != null)
                {
                    // The caller's context message comes first, then a line break, then the
                    // flattened exception text.
                    handler(message + "\r\n" + exceptionString);
                }
            }
            catch (Exception ex)
            {
                // Same local-copy pattern for the fallback; with no subscribers both paths do
                // nothing.
                OnExceptionOccurredDelegate handler = this.OnExceptionOccurred;
                if (handler != null)
                {
                    // Fallback with only the formatting error's message, reached for example when
                    // exe is null and its Message cannot be read.
                    handler("Fehler beim Aufbereiten der Exception. Message:" + ex.Message);
                }
            }
        }

        /// <summary>
        /// The get exception combine message.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        /// <param name="exception">
        /// The exception.
        /// </param>
        /// <returns>
        /// Exception Combine Message
        /// </returns>
        private static StringBuilder GetExceptionCombineMessage(StringBuilder message, Exception exception)
        {
            // Appends the message followed by two line breaks, which leaves a blank line between
            // entries of the chain.
            message.Append("Exception: " + exception.Message + "\r\n\r\n");

            // Recursion stops at the innermost exception, so the depth equals the length of the
            // inner-exception chain.
            if (exception.InnerException != null)
            {
                // The same builder is passed down, so inner messages are appended after the outer
                // one, outermost first.
                GetExceptionCombineMessage(message, exception.InnerException);
            }

            // Returns the builder it was given, which lets the caller chain ToString directly.
            return message;
        }

        #region IDorvafenCalculations Member

        /// <summary>
        /// Beendet die Prozessausfrung, notwendig um nach einer Exception nicht auf "Timeout" warten zu müssen
        /// </summary>
        public void TerminateClient()
        {
            // Scope is opened with an empty description; it only marks the termination in the
            // trace.
            using (TraceScope ts = new TraceScope(RttClientInteropComponent.RttTerminationModule.TerminateClient, string.Empty))
            {
                // Hands shutdown to the application base class, so a host can end the process
                // right after an exception rather than waiting for a timeout.
                this.Terminate();
                // Marks the scope as completed once Terminate has returned.
                ts.Done();
            }
        }

        /// <summary>
        /// Nicht überlagern
        /// </summary>
        public void InitClient()
        {
            // The order below matters: configuration first, then Init, then plug-in setup on the
            // initialised work item, then Start.
            using (TraceScope ts = new TraceScope(RttClientInteropComponent.RttStartupModule.InitClient, "Initializing SOLVERIA Interop Application"))
            {
                try
                {
                    // Loads the XML configuration profile; errors are reported but swallowed
                    // inside Configure, so Init still runs even without a valid profile.
                    this.Configure();

                    // Runs after Configure, so the ConfigurationProfile assigned there is already
                    // set when Init runs.
                    this.Init();

                    // Needs this.RootWorkItem's services, so it follows Init.
                    this.RunLowLevelPlugInSetup();

                    // Last step; it only writes a trace scope.
                    this.Start();
                }
                catch (OutOfMemoryException e)
                {
                    // Severe runtime failures are logged as critical and rethrown unchanged; the
                    // same four catch clauses recur in every COM entry point below.
                    Tracer.Critical("traceCategory", e);
                    throw;
                }
                catch (StackOverflowException e)
                {
                    Tracer.Critical("traceCategory", e);
                    throw;
                }
                catch (SEHException e)
                {
                    Tracer.Critical("traceCategory", e);
                    throw;
                }
                catch (AccessViolationException e)
                {
                    Tracer.Critical("traceCategory", e);
                    throw;
                }
                catch (Exception exc)
                {
                    // Any other failure is first sent to OnExceptionOccurred subscribers.
                    this.InvokeOnExceptionOccurredEvent("Exception im ......-InitClient.", exc);
                    // Then the exception object returned by ts.Error is thrown, so the COM caller
                    // still sees the failure.
                    throw ts.Error(exc);
                }
                finally
                {
                    // Runs on success and on every failure path, so the scope is always closed.
                    ts.Done();
                }
            }
        }

        /// <summary>
        /// The configure.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.String.Concat(System.String,System.String)")]
        private void Configure()
        {
            try
            {
                // The value computed here is replaced on the next line by ExcutingDirectoryPath.
                var location = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // The directory of the first file in this assembly's manifest is where the config
                // file is looked up.
                location = ExcutingDirectoryPath();

                // Writes the chosen directory to the real-time trace, which helps when the file is
                // not found.
                TraceEvent.Trace(RttClientInteropComponent.RttCreationModule.Default, "Using config path: " + location);

                // Use xml-config
                string customConfigPath = location;
                // The config file name is fixed and must sit in the same directory as the
                // assembly.
                var configurationFileName = Path.Combine(customConfigPath, "Torderel.DORVAFEN.Srv.Interop.config");
                // Assigns the profile on the base application; XmlConfigProfile receives the full
                // file path.
                ConfigurationProfile = new XmlConfigProfile(configurationFileName);

                TraceEvent.Trace(RttClientInteropComponent.RttCreationModule.Default, "Configfile accepted");
            }
            catch (Exception exc)
            {
                // Errors are reported to subscribers and traced but not rethrown, so InitClient
                // continues with no configuration from this file.
                this.InvokeOnExceptionOccurredEvent("Exception im AuditProxy-Configure.", exc);
                TraceEvent.Trace(RttClientInteropComponent.RttCreationModule.Default, exc.Message);
            }
        }

        /// <summary>
        /// COM-Interface für Klassische Reinwertberechnung
        /// </summary>
        /// <param name="currentDataPath">
        /// Aktueller DATA-Path
        /// </param>
        /// <param name="currentUserMdtPath">
        /// The current user mdt path.
        /// </param>
        /// <param name="idMandantIntern">
        /// Aktueller mandant
        /// </param>
        /// <param name="idPlanfall">
        /// Aktueller Planfall
        /// </param>
        /// <param name="idVorgang">
        /// Aktueller Vorgang
        /// </param>
        /// <param name="isSilent">
        /// The is Silent.
        /// </param>
        /// <param name="resultCode">
        /// Result-Code zur behandlung <see cref="Constants.ResultCodes"></see>
        /// </param>
        /// <param name="resultWerteMap">
        /// The result Werte Map.
        /// </param>
        /// <param name="resultFilepath">
        /// The result Filepath.
        /// </param>
        /// <p>Version 01.01.002</p>
        /// <returns>
        /// Returns 0 if berechnung was sucessful.
        /// Returns -1 if the calculation failed.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public int StartReinwert(
            string currentDataPath,
            string currentUserMdtPath,
            int idMandantIntern,
            int idPlanfall,
            int idVorgang,
            int isSilent,
            out int resultCode,
            out string resultWerteMap,
            out string resultFilepath)
        {
            // Both text outputs start empty, so a caller reading them after a failure gets empty
            // strings rather than unassigned values.
            resultFilepath = string.Empty;
            resultWerteMap = string.Empty;
            try
            {
                // Ensures the framework and the shared licence checker exist before the service
                // lookup below.
                this.InitTorderelFramework();

                // Net-value calculation needs no person ids; only the data path, client, plan and
                // case ids go into the context.
                var startContext = new WorkContextKeys
                {
                    ArtVorgang = ArtVorgang.Erbschaft,
                    CurrentDataPath = currentDataPath,
                    IdMandantIntern = idMandantIntern,
                    IdPlanfall = idPlanfall,
                    IdVorgang = idVorgang
                };

                // The output file name comes from FileNameCreator with the prefix "Reinwert",
                // under the caller's user folder. The path is set before the calculation, so after
                // a failed calculation the caller may still get the path although the file may not
                // exist.
                resultFilepath = Path.Combine(currentUserMdtPath, FileNameCreator.CreateOutputFileName("Reinwert"));

                // The service is looked up by interface from the shared root work item; a null
                // result is rejected by the Guard in StartBerechnung and ends as -1.
                IBerechnungReinwertService service = SOLVERIAServiceBase.RootWorkItem.Services.Get<IBerechnungReinwertService>();
                // Only isSilent == 1 counts as silent; 0, 2 or any other value shows the result,
                // and resultCode then carries the length StartBerechnung returns.
                resultCode = StartBerechnung(service, startContext, isSilent == 1, resultFilepath);
                // Read from the same service instance after the run, so the map reflects this
                // calculation.
                resultWerteMap = service.MinimalResultAsMap();
            }
            catch (OutOfMemoryException e)
            {
                // As in the other entry points, these four exception types are logged as critical
                // and rethrown instead of being turned into a result code.
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                // Everything else is reported through DORVAFENExceptionHandler under the workflow
                // category and traced, then converted into a result code.
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
                // -1 marks the failure for the COM caller; resultWerteMap stays empty and
                // resultFilepath keeps whatever was assigned before the failure.
                resultCode = -1; // siehe unten
            }

            // Same value as the out parameter, so callers can use either.
            return resultCode;
        }

        /// <summary>
        /// COM-Interface für Klassische Nachlassberechnung
        /// </summary>
        /// <param name="currentDataPath">The current data path.</param>
        /// <param name="currentUserMdtPath">The current user MDT path.</param>
        /// <param name="idMandantIntern">The id mandant intern.</param>
        /// <param name="idPlanfall">The id planfall.</param>
        /// <param name="idVorgang">The id vorgang.</param>
        /// <param name="isSilent">if set to <c>true</c> [is silent].</param>
        /// <param name="resultCode">The result code.</param>
        /// <param name="resultWerteMap">The result werte map.</param>
        /// <param name="resultFilepath">The result filepath.</param>
        /// <returns>Returns 0 if berechnung was sucessful.
        /// Returns -1 if the calculation failed.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public int StartNachlass(
            string currentDataPath,
            string currentUserMdtPath,
            int idMandantIntern,
            int idPlanfall,
            int idVorgang,
            int isSilent,
            out int resultCode,
            out string resultWerteMap,
            out string resultFilepath)
        {
            // Outputs start empty for the same reason as in StartReinwert.
            resultFilepath = string.Empty;
            resultWerteMap = string.Empty;
            try
            {
                this.InitTorderelFramework();

                var startContext = new WorkContextKeys
                {
                    ArtVorgang = ArtVorgang.Erbschaft,
                    CurrentDataPath = currentDataPath,
                    IdMandantIntern = idMandantIntern,
                    IdPlanfall = idPlanfall,
                    IdVorgang = idVorgang
                };

                // Same flow as StartReinwert, with the file prefix "Nachlass" and a net-estate
                // service.
                resultFilepath = Path.Combine(currentUserMdtPath, FileNameCreator.CreateOutputFileName("Nachlass"));
                // A missing registration for this service ends in the Guard inside StartBerechnung
                // and a -1 result.
                IBerechnungNachlassService service = SOLVERIAServiceBase.RootWorkItem.Services.Get<IBerechnungNachlassService>();
                // Silent runs return 0; visible runs return the length of the value
                // BerechneAndShow produced.
                resultCode = StartBerechnung(service, startContext, isSilent == 1, resultFilepath);
                // The value map is taken after the run from the same service object.
                resultWerteMap = service.MinimalResultAsMap();
            }
            catch (OutOfMemoryException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
                resultCode = -1; // siehe unten
            }

            return resultCode;
        }

        /// <summary>
        /// COM-Interface für Erbschaftsteuerberechnung
        /// </summary>
        /// <param name="currentDataPath">
        /// Aktueller DATA-Path
        /// </param>
        /// <param name="currentUserMdtPath">
        /// COM-Interface für Klassische Reinwertberechnung
        /// </param>
        /// <param name="idMandantIntern">
        /// Aktueller mandant
        /// </param>
        /// <param name="idPlanfall">
        /// Aktueller Planfall
        /// </param>
        /// <param name="idVorgang">
        /// Aktueller Vorgang
        /// </param>
        /// <param name="idPerson">
        /// The id Person.
        /// </param>
        /// <param name="idAnkerperson">
        /// Aktuelle ID-Ankerperson 
        /// </param>
        /// <param name="isSilent">
        /// The is Silent.
        /// </param>
        /// <param name="resultCode">
        /// Result-Code zur behandlung <see cref="Constants.ResultCodes"></see>
        /// </param>
        /// <param name="resultWerteMap">
        /// The result Werte Map.
        /// </param>
        /// <param name="resultFilepath">
        /// The result Filepath.
        /// </param>
        /// <p>Version 01.01.002</p>
        /// <returns>
        /// Returns 0 if berechnung was sucessful.
        /// Returns -1 if the calculation failed.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public int StartErbSt(
            string currentDataPath,
            string currentUserMdtPath,
            int idMandantIntern,
            int idPlanfall,
            int idVorgang,
            int idPerson,
            int idAnkerperson,
            int isSilent,
            out int resultCode,
            out string resultWerteMap,
            out string resultFilepath)
        {
            // Outputs are empty until the calculation succeeds.
            resultFilepath = string.Empty;
            resultWerteMap = string.Empty;
            try
            {
                this.InitTorderelFramework();

                // Inheritance tax also needs the person and the anchor person, so both ids go into
                // the context, unlike the net-value calculations.
                var startContext = new WorkContextKeys
                {
                    ArtVorgang = ArtVorgang.Erbschaft,
                    CurrentDataPath = currentDataPath,
                    IdMandantIntern = idMandantIntern,
                    IdPlanfall = idPlanfall,
                    IdVorgang = idVorgang,
                    IdPerson = idPerson, // !
                    IdAnkerperson = idAnkerperson
                };

                // Prefix "ErbSt" keeps these output files apart from the other calculations in the
                // same user folder.
                resultFilepath = Path.Combine(currentUserMdtPath, FileNameCreator.CreateOutputFileName("ErbSt"));

                // Service for the inheritance tax calculation, taken from the shared root work
                // item.
                IBerechnungErbStService service = SOLVERIAServiceBase.RootWorkItem.Services.Get<IBerechnungErbStService>();
                // The licence and client check in StartBerechnung runs before any calculation,
                // using IdMandantIntern from this context.
                resultCode = StartBerechnung(service, startContext, isSilent == 1, resultFilepath);
                // Filled only when the run completed without an exception.
                resultWerteMap = service.MinimalResultAsMap();
            }
            catch (OutOfMemoryException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
                resultCode = -1; // siehe unten
            }

            return resultCode;
        }

        /// <summary>
        /// COM-Interface für Schenkung unter Nutzungsvorbehalt zur VM II fürLösung falls vorhanden
        /// </summary>
        /// <param name="currentDataPath">
        /// Aktueller DATA-Path
        /// </param>
        /// <param name="currentUserMdtPath">
        /// COM-Interface für Klassische Reinwertberechnung
        /// </param>
        /// <param name="idMandantIntern">
        /// Aktueller mandant
        /// </param>
        /// <param name="idPlanfall">
        /// Aktueller Planfall
        /// </param>
        /// <param name="idVorgang">
        /// Aktueller Vorgang
        /// </param>
        /// <param name="idPerson">
        /// Aktuelle ID-Person  
        /// </param>
        /// <param name="idAnkerperson">
        /// Aktuelle ID-Ankerperson 
        /// </param>
        /// <param name="isSilent">
        /// The is Silent.
        /// </param>
        /// <param name="resultCode">
        /// Result-Code zur behandlung <see cref="Constants.ResultCodes"></see>
        /// </param>
        /// <param name="resultWerteMap">
        /// The result Werte Map.
        /// </param>
        /// <param name="resultFilepath">
        /// The result Filepath.
        /// </param>
        /// <p>Version 01.01.002</p>
        /// <returns>
        /// Returns 0 if berechnung was sucessful.
        /// Returns -1 if the calculation failed.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public int StartSchenkSt(
            string currentDataPath,
            string currentUserMdtPath,
            int idMandantIntern,
            int idPlanfall,
            int idVorgang,
            int idPerson,
            int idAnkerperson,
            int isSilent,
            out int resultCode,
            out string resultWerteMap,
            out string resultFilepath)
        {
            // Outputs are reset before the try, as in the other entry points.
            resultFilepath = string.Empty;
            resultWerteMap = string.Empty;
            try
            {
                this.InitTorderelFramework();

                // Gift tax runs with ArtVorgang.Schenkung instead of Berechnung; the person and
                // anchor person ids are passed as for inheritance tax.
                var startContext = new WorkContextKeys
                {
                    ArtVorgang = ArtVorgang.Schenkung,
                    CurrentDataPath = currentDataPath,
                    IdMandantIntern = idMandantIntern,
                    IdPlanfall = idPlanfall,
                    IdVorgang = idVorgang,
                    IdAnkerperson = idAnkerperson,
                    IdPerson = idPerson // !
                };

                // Prefix "SchenkSt" for the gift tax output file.
                resultFilepath = Path.Combine(currentUserMdtPath, FileNameCreator.CreateOutputFileName("SchenkSt"));

                // Gift tax service taken from the shared root work item.
                IBerechnungSchenkStService service = SOLVERIAServiceBase.RootWorkItem.Services.Get<IBerechnungSchenkStService>();
                // Same licence check and silent/visible branching as the other calculations.
                resultCode = StartBerechnung(service, startContext, isSilent == 1, resultFilepath);
                resultWerteMap = service.MinimalResultAsMap();
            }
            catch (OutOfMemoryException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
                resultCode = -1; // siehe unten
            }

            return resultCode;
        }

        /// <summary>
        /// Startet den <see cref="ServiceTAN">Service TAN</see>.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public void StartServiceTAN()
        {
            // No result code here: every failure is only reported and traced, so the COM caller
            // learns nothing about it.
            try
            {
                // The trace scope wraps the whole sequence at Info level under the data category.
                using (Tracer.TraceMethod(Level.Info, "Torderel.DORVAFEN.Srv.Data"))
                {
                    // The framework must be running before any service can be looked up.
                    this.InitTorderelFramework();

                    // Authentication service lookup; a missing service is handled explicitly below
                    // instead of throwing.
                    IAuthenticationService authorizationService = SOLVERIAServiceBase.RootWorkItem.Services.Get<IAuthenticationService>();
                    // Without this service the request is abandoned quietly: nothing is shown and
                    // no error is raised.
                    if (authorizationService == null)
                    {
                        // Berechtigungsservice nicht verfügbar, weitere Verarbeitung der Anforderung abbrechen
                        return;
                    }

                    // Authentication happens before the TAN service is even looked up, so the TAN
                    // is never fetched unauthenticated.
                    authorizationService.Authenticate();

                    // Looked up only after authentication succeeded; an exception from
                    // Authenticate skips this step.
                    IServiceTan serviceTan = SOLVERIAServiceBase.RootWorkItem.Services.Get<IServiceTan>();

                    // With no registered TAN service nothing is shown and the call still returns
                    // normally.
                    if (serviceTan != null)
                    {
                        // Displays the TAN through the service's own user interface.
                        serviceTan.ShowTan();
                    }
                }
            }
            catch (OutOfMemoryException e)
            {
                // These four exception types are rethrown after critical logging, as in the
                // calculation entry points.
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                // Other failures are shown and traced only; the method returns normally to the COM
                // caller.
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
            }
        }

        /// <summary>
        /// The start servicekontakt.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public void StartServicekontakt()
        {
            // Fire-and-forget entry point: no result is returned and errors are only reported.
            try
            {
                // Initialises the framework on first use, as all entry points do.
                this.InitTorderelFramework();
                // Service for creating a service contact; a missing registration simply means
                // nothing happens.
                IKontaktAnlage kontaktAnlageService = SOLVERIAServiceBase.RootWorkItem.Services.Get<IKontaktAnlage>();

                // The whole contact creation is skipped when the service is not registered.
                if (kontaktAnlageService != null)
                {
                    // Für den Service-Torderel-Request notwendig.
                    var productName = "ERBEX Vermögensnachfolge";
                    // Both values are fixed here and sent as context with every contact request
                    // from this component.
                    var componentName = "ERBEXZV";

                    // The keys "ProductName" and "ComponentName" are the names the contact service
                    // receives for these values.
                    var serviceContextValues = new Dictionary<string, string>
                        { { "ProductName", productName }, { "ComponentName", componentName } };
                    // Hands the context to the contact service, which creates the contact.
                    kontaktAnlageService.CreateServiceContact(serviceContextValues);
                }
            }
            catch (OutOfMemoryException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
            }
        }

        /// <summary>
        /// The start impressum.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public void StartImpressum()
        {
            // Opens a fixed address with the shell's default handler through Process.Start; no
            // framework initialisation is needed for this.
            try
            {
                System.Diagnostics.Process.Start("http://www.publisher.example/impressum-os-eg");
            }
            catch (OutOfMemoryException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                // A failing shell start, for example with no registered handler, is reported and
                // traced without reaching the COM caller.
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
            }
        }

        /// <summary>
        /// Startet den <see cref="BerechnungZugewinnService">Zugewinnservice</see>.
        /// </summary>
        /// <param name="currentDataPath"> Pfad zum Datenverzeichnis.</param>
        /// <param name="currentUserMdtPath">Benutzerspezifischer Ausgabedatei.</param>
        /// <param name="idMandantIntern">Mandanten Id</param>
        /// <param name="idPlanfall">Planfall Id</param>
        /// <param name="idVorgang">Vorgang Id</param>
        /// <param name="idPerson">Person Id</param>
        /// <param name="idAnkerperson">Ankerperson Id</param>
        /// <param name="isSilent">Silent Ausführung</param>
        /// <param name="resultCode">ResultCode</param>
        /// <param name="resultWerteMap">Ergebnis Werte</param>
        /// <param name="resultFilepath">Ergebnis file path</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public int StartZugewinn(
            string currentDataPath,
            string currentUserMdtPath,
            int idMandantIntern,
            int idPlanfall,
            int idVorgang,
            int idPerson,
            int idAnkerperson,
            int isSilent,
            out int resultCode,
            out string resultWerteMap,
            out string resultFilepath)
        {
            // Outputs start empty so a failed run returns empty strings.
            resultFilepath = string.Empty;
            resultWerteMap = string.Empty;
            try
            {
                this.InitTorderelFramework();

                // Gains calculation passes person and anchor person ids like the tax calculations,
                // under ArtVorgang.Berechnung.
                var startContext = new WorkContextKeys
                    {
                        ArtVorgang = ArtVorgang.Erbschaft,
                        CurrentDataPath = currentDataPath,
                        IdMandantIntern = idMandantIntern,
                        IdPlanfall = idPlanfall,
                        IdVorgang = idVorgang,
                        IdAnkerperson = idAnkerperson,
                        IdPerson = idPerson
                    };

                // Output file prefix "Zugewinn".
                resultFilepath = Path.Combine(currentUserMdtPath, FileNameCreator.CreateOutputFileName("Zugewinn"));

                // Service for the gains calculation from the shared root work item.
                IBerechnungZugewinnService service = SOLVERIAServiceBase.RootWorkItem.Services.Get<IBerechnungZugewinnService>();
                // Licence check, then a silent or visible run depending on isSilent == 1.
                resultCode = StartBerechnung(service, startContext, isSilent == 1, resultFilepath);
                // Map is read from this service after the run.
                resultWerteMap = service.MinimalResultAsMap();
            }
            catch (OutOfMemoryException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
                resultCode = -1; // siehe unten
            }

            return resultCode;
        }

        /// <summary>
        /// The start pers zuwendung belastung.
        /// </summary>
        /// <param name="currentDataPath">
        /// The current data path.
        /// </param>
        /// <param name="currentUserMdtPath">
        /// The current user mdt path.
        /// </param>
        /// <param name="idMandantIntern">
        /// The id mandant intern.
        /// </param>
        /// <param name="idPlanfall">
        /// The id planfall.
        /// </param>
        /// <param name="idVorgang">
        /// The id vorgang.
        /// </param>
        /// <param name="idPerson">
        /// The id person.
        /// </param>
        /// <param name="idAnkerperson">
        /// The id ankerperson.
        /// </param>
        /// <param name="isSilent">
        /// The is silent.
        /// </param>
        /// <param name="resultCode">
        /// The result code.
        /// </param>
        /// <param name="resultWerteMap">
        /// The result werte map.
        /// </param>
        /// <param name="resultFilepath">
        /// The result filepath.
        /// </param>
        /// <returns>
        /// The start pers zuwendung belastung.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public int StartPersZuwendungBelastung(
            string currentDataPath,
            string currentUserMdtPath,
            int idMandantIntern,
            int idPlanfall,
            int idVorgang,
            int idPerson,
            int idAnkerperson,
            int isSilent,
            out int resultCode,
            out string resultWerteMap,
            out string resultFilepath)
        {
            // Outputs reset before the calculation.
            resultFilepath = string.Empty;
            resultWerteMap = string.Empty;
            try
            {
                this.InitTorderelFramework();

                // Same context shape as the other person-based calculations.
                var startContext = new WorkContextKeys
                {
                    ArtVorgang = ArtVorgang.Erbschaft,
                    CurrentDataPath = currentDataPath,
                    IdMandantIntern = idMandantIntern,
                    IdPlanfall = idPlanfall,
                    IdVorgang = idVorgang,
                    IdPerson = idPerson,
                    IdAnkerperson = idAnkerperson
                };

                // File prefix "PersZuwendBelast".
                resultFilepath = Path.Combine(currentUserMdtPath, FileNameCreator.CreateOutputFileName("PersZuwendBelast"));

                // Service for personal allocations and burdens, looked up by interface.
                IBerechnungPersZuwendBelastService service = SOLVERIAServiceBase.RootWorkItem.Services.Get<IBerechnungPersZuwendBelastService>();
                // Visible runs return the length of the displayed result; silent runs return 0.
                resultCode = StartBerechnung(service, startContext, isSilent == 1, resultFilepath);
                // Map read from the same service after the run.
                resultWerteMap = service.MinimalResultAsMap();
            }
            catch (OutOfMemoryException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
                resultCode = -1; // siehe unten
            }

            return resultCode;
        }

        /// <summary>
        /// The start erb st belastung freibetraege.
        /// </summary>
        /// <param name="currentDataPath">
        /// The current data path.
        /// </param>
        /// <param name="currentUserMdtPath">
        /// The current user mdt path.
        /// </param>
        /// <param name="idMandantIntern">
        /// The id mandant intern.
        /// </param>
        /// <param name="idPlanfall">
        /// The id planfall.
        /// </param>
        /// <param name="idVorgang">
        /// The id vorgang.
        /// </param>
        /// <param name="idPerson">
        /// The id person.
        /// </param>
        /// <param name="idAnkerperson">
        /// The id ankerperson.
        /// </param>
        /// <param name="isSilent">
        /// The is silent.
        /// </param>
        /// <param name="resultCode">
        /// The result code.
        /// </param>
        /// <param name="resultWerteMap">
        /// The result werte map.
        /// </param>
        /// <param name="resultFilepath">
        /// The result filepath.
        /// </param>
        /// <returns>
        /// The start erb st belastung freibetraege.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public int StartErbStBelastungFreibetraege(
            string currentDataPath,
            string currentUserMdtPath,
            int idMandantIntern,
            int idPlanfall,
            int idVorgang,
            int idPerson,
            int idAnkerperson,
            int isSilent,
            out int resultCode,
            out string resultWerteMap,
            out string resultFilepath)
        {
            // Outputs reset before the calculation.
            resultFilepath = string.Empty;
            resultWerteMap = string.Empty;
            try
            {
                this.InitTorderelFramework();

                // Person-based context with ArtVorgang.Berechnung for the inheritance tax burden
                // and allowances.
                var startContext = new WorkContextKeys
                {
                    ArtVorgang = ArtVorgang.Erbschaft,
                    CurrentDataPath = currentDataPath,
                    IdMandantIntern = idMandantIntern,
                    IdPlanfall = idPlanfall,
                    IdVorgang = idVorgang,
                    IdPerson = idPerson,
                    IdAnkerperson = idAnkerperson
                };

                // Output file prefix "ErbStBelastung".
                resultFilepath = Path.Combine(currentUserMdtPath, FileNameCreator.CreateOutputFileName("ErbStBelastung"));

                // Service for the overall inheritance tax burden from the shared root work item.
                IBerechnungErbStGesamtbelastungService service = SOLVERIAServiceBase.RootWorkItem.Services.Get<IBerechnungErbStGesamtbelastungService>();
                // Licence check and silent/visible branching happen inside StartBerechnung.
                resultCode = StartBerechnung(service, startContext, isSilent == 1, resultFilepath);
                // No value map is returned for this calculation; the caller always gets an empty
                // string here.
                resultWerteMap = string.Empty;
            }
            catch (OutOfMemoryException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
                resultCode = -1; // siehe unten
            }

            return resultCode;
        }

        /// <summary>
        /// The start schenk st belastung freibetraege.
        /// </summary>
        /// <param name="currentDataPath">
        /// The current data path.
        /// </param>
        /// <param name="currentUserMdtPath">
        /// The current user mdt path.
        /// </param>
        /// <param name="idMandantIntern">
        /// The id mandant intern.
        /// </param>
        /// <param name="idPlanfall">
        /// The id planfall.
        /// </param>
        /// <param name="idVorgang">
        /// The id vorgang.
        /// </param>
        /// <param name="idPerson">
        /// The id person.
        /// </param>
        /// <param name="idAnkerperson">
        /// The id ankerperson.
        /// </param>
        /// <param name="isSilent">
        /// The is silent.
        /// </param>
        /// <param name="resultCode">
        /// The result code.
        /// </param>
        /// <param name="resultWerteMap">
        /// The result werte map.
        /// </param>
        /// <param name="resultFilepath">
        /// The result filepath.
        /// </param>
        /// <returns>
        /// The start schenk st belastung freibetraege.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public int StartSchenkStBelastungFreibetraege(
            string currentDataPath,
            string currentUserMdtPath,
            int idMandantIntern,
            int idPlanfall,
            int idVorgang,
            int idPerson,
            int idAnkerperson,
            int isSilent,
            out int resultCode,
            out string resultWerteMap,
            out string resultFilepath)
        {
            // Outputs reset before the calculation.
            resultFilepath = string.Empty;
            resultWerteMap = string.Empty;
            try
            {
                this.InitTorderelFramework();

                // Gift tax burden runs with ArtVorgang.Schenkung, matching StartSchenkSt.
                var startContext = new WorkContextKeys
                {
                    ArtVorgang = ArtVorgang.Schenkung,
                    CurrentDataPath = currentDataPath,
                    IdMandantIntern = idMandantIntern,
                    IdPlanfall = idPlanfall,
                    IdVorgang = idVorgang,
                    IdPerson = idPerson,
                    IdAnkerperson = idAnkerperson
                };

                // Output file prefix "SchenkStBelastung".
                resultFilepath = Path.Combine(currentUserMdtPath, FileNameCreator.CreateOutputFileName("SchenkStBelastung"));

                // Service for the overall gift tax burden.
                IBerechnungSchenkStGesamtbelastungService service = SOLVERIAServiceBase.RootWorkItem.Services.Get<IBerechnungSchenkStGesamtbelastungService>();
                // Licence check and silent/visible branching happen inside StartBerechnung.
                resultCode = StartBerechnung(service, startContext, isSilent == 1, resultFilepath);
                // This entry point returns no value map, only the result code and file path.
                resultWerteMap = string.Empty;
            }
            catch (OutOfMemoryException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
                resultCode = -1; // siehe unten
            }

            return resultCode;
        }

        /// <summary>
        /// Startet den <see cref="BerechnungBelastungsvergleichService">BelastungsvergleichService</see>.
        /// </summary>
        /// <param name="currentDataPath"> Pfad zum Datenverzeichnis.</param>
        /// <param name="currentUserMdtPath">Benutzerspezifischer Ausgabedatei.</param>
        /// <param name="idMandantIntern">Mandanten Id</param>
        /// <param name="idPlanfall">Planfall Id</param>
        /// <param name="idVorgang">Vorgang Id</param>
        /// <param name="idPerson">Person Id</param>
        /// <param name="idAnkerperson">Ankerperson Id</param>
        /// <param name="isSilent">Silent Ausführung</param>
        /// <param name="resultCode">ResultCode</param>
        /// <param name="resultWerteMap">Ergebnis Werte</param>
        /// <param name="resultFilepath">Ergebnis file path</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public int StartBelastungsvergleich(
            string currentDataPath,
            string currentUserMdtPath,
            int idMandantIntern,
            int idPlanfall,
            int idVorgang,
            int idPerson,
            int idAnkerperson,
            int isSilent,
            out int resultCode,
            out string resultWerteMap,
            out string resultFilepath)
        {
            // Outputs reset before the comparison runs.
            resultFilepath = string.Empty;
            resultWerteMap = string.Empty;
            try
            {
                this.InitTorderelFramework();

                // Person-based context under ArtVorgang.Berechnung for the burden comparison.
                var startContext = new WorkContextKeys
                {
                    ArtVorgang = ArtVorgang.Erbschaft,
                    CurrentDataPath = currentDataPath,
                    IdMandantIntern = idMandantIntern,
                    IdPlanfall = idPlanfall,
                    IdVorgang = idVorgang,
                    IdPerson = idPerson,
                    IdAnkerperson = idAnkerperson
                };

                // Output file prefix "Belastungsvergleich".
                resultFilepath = Path.Combine(currentUserMdtPath, FileNameCreator.CreateOutputFileName("Belastungsvergleich"));

                // The service interface name is used exactly as declared.
                IBerechnungBelastungungsvergleichService service = SOLVERIAServiceBase.RootWorkItem.Services.Get<IBerechnungBelastungungsvergleichService>();
                // Licence check and silent/visible branching happen inside StartBerechnung.
                resultCode = StartBerechnung(service, startContext, isSilent == 1, resultFilepath);
                // The comparison returns no value map to the caller.
                resultWerteMap = string.Empty;
            }
            catch (OutOfMemoryException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
                resultCode = -1; // siehe unten
            }

            return resultCode;
        }

        /// <summary>
        /// Startet den <see cref="BerechnungNachlassanalyseService">NachlassanalyseService</see>.
        /// </summary>
        /// <param name="currentDataPath">Pfad zum Datenverzeichnis.</param>
        /// <param name="currentUserMdtPath">Benutzerspezifischer Ausgabedatei.</param>
        /// <param name="idMandantIntern">Mandanten Id</param>
        /// <param name="idPlanfall">Planfall Id</param>
        /// <param name="idVorgang">Vorgang Id</param>
        /// <param name="idAnkerperson">Ankerperson Id</param>
        /// <param name="isSilent">Silent Ausführung</param>
        /// <param name="resultCode">ResultCode</param>
        /// <param name="resultWerteMap">Ergebnis Werte</param>
        /// <param name="resultFilepath">Ergebnis file path</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public int StartNachlassanalyse(
            string currentDataPath,
            string currentUserMdtPath,
            int idMandantIntern,
            int idPlanfall,
            int idVorgang,
            int idAnkerperson,
            int isSilent,
            out int resultCode,
            out string resultWerteMap,
            out string resultFilepath)
        {
            // Outputs reset before the analysis runs.
            resultFilepath = string.Empty;
            resultWerteMap = string.Empty;
            try
            {
                this.InitTorderelFramework();

                // Estate analysis takes an anchor person but no person id, so IdPerson keeps its
                // default in this context.
                var startContext = new WorkContextKeys
                {
                    ArtVorgang = ArtVorgang.Erbschaft,
                    CurrentDataPath = currentDataPath,
                    IdMandantIntern = idMandantIntern,
                    IdPlanfall = idPlanfall,
                    IdVorgang = idVorgang,
                    IdAnkerperson = idAnkerperson
                };

                // Output file prefix "Nachlassanalyse".
                resultFilepath = Path.Combine(currentUserMdtPath, FileNameCreator.CreateOutputFileName("Nachlassanalyse"));

                // Service for the estate analysis from the shared root work item.
                IBerechnungNachlassanalyseService service = SOLVERIAServiceBase.RootWorkItem.Services.Get<IBerechnungNachlassanalyseService>();
                // Licence check and silent/visible branching happen inside StartBerechnung.
                resultCode = StartBerechnung(service, startContext, isSilent == 1, resultFilepath);
                // As with the burden calculations, no value map is handed back.
                resultWerteMap = string.Empty;
            }
            catch (OutOfMemoryException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
                resultCode = -1; // siehe unten
            }

            return resultCode;
        }

        /// <summary>
        /// The start berechnung schenk st vorab.
        /// </summary>
        /// <param name="currentUserMdtPath">
        /// The current user mdt path.
        /// </param>
        /// <param name="mandantNummer">
        /// The mandant nummer.
        /// </param>
        /// <param name="mandantName">
        /// The mandant name.
        /// </param>
        /// <param name="wertEingaben">
        /// The wert eingaben.
        /// </param>
        /// <param name="notiz">
        /// The notiz.
        /// </param>
        /// <param name="isSilent">
        /// The is silent.
        /// </param>
        /// <param name="resultCode">
        /// The result code.
        /// </param>
        /// <param name="resultWerteMap">
        /// The result werte map.
        /// </param>
        /// <param name="resultFilepath">
        /// The result filepath.
        /// </param>
        /// <returns>
        /// The start berechnung schenk st vorab.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public int StartBerechnungSchenkStVorab(string currentUserMdtPath, int mandantNummer, string mandantName, string wertEingaben, string notiz, int isSilent, out int resultCode, out string resultWerteMap, out string resultFilepath)
        {
            // Outputs reset before the quick estimate.
            resultFilepath = string.Empty;
            resultWerteMap = string.Empty;
            try
            {
                // The quick estimate uses no stored case data, but the service lookup below still
                // needs the running framework.
                this.InitTorderelFramework();

                // This context is built but not passed on; the quick estimate gets its inputs as
                // plain values instead.
                var startContext = new WorkContextKeys { ArtVorgang = ArtVorgang.Schenkung };

                // Output file prefix "SchenkStSchnell".
                resultFilepath = Path.Combine(currentUserMdtPath, FileNameCreator.CreateOutputFileName("SchenkStSchnell"));

                // Service for the quick gift tax estimate.
                IBerechnungSchenkStVorabService service = SOLVERIAServiceBase.RootWorkItem.Services.Get<IBerechnungSchenkStVorabService>();
                // Client number, name, value inputs and note go straight to the service; this path
                // goes through StartVorabBerechnung, which has no licence check.
                resultCode = StartVorabBerechnung(service, mandantNummer, mandantName, wertEingaben, notiz, isSilent == 1, resultFilepath);
                // Map read from the service after the estimate.
                resultWerteMap = service.MinimalResultAsMap();
            }
            catch (OutOfMemoryException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
                resultCode = -1; // siehe unten
            }

            return resultCode;
        }

        /// <summary>
        /// The start berechnung erb st vorab.
        /// </summary>
        /// <param name="currentUserMdtPath">
        /// The current user mdt path.
        /// </param>
        /// <param name="mandantNummer">
        /// The mandant nummer.
        /// </param>
        /// <param name="mandantName">
        /// The mandant name.
        /// </param>
        /// <param name="wertEingaben">
        /// The wert eingaben.
        /// </param>
        /// <param name="notiz">
        /// The notiz.
        /// </param>
        /// <param name="isSilent">
        /// The is silent.
        /// </param>
        /// <param name="resultCode">
        /// The result code.
        /// </param>
        /// <param name="resultWerteMap">
        /// The result werte map.
        /// </param>
        /// <param name="resultFilepath">
        /// The result filepath.
        /// </param>
        /// <returns>
        /// The start berechnung erb st vorab.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public int StartBerechnungErbStVorab(string currentUserMdtPath, int mandantNummer, string mandantName, string wertEingaben, string notiz, int isSilent, out int resultCode, out string resultWerteMap, out string resultFilepath)
        {
            // Outputs reset before the quick estimate.
            resultFilepath = string.Empty;
            resultWerteMap = string.Empty;
            try
            {
                this.InitTorderelFramework();

                // Built with ArtVorgang.Berechnung but not used further in this method.
                var startContext = new WorkContextKeys { ArtVorgang = ArtVorgang.Erbschaft };

                // Output file prefix "ErbStSchnell".
                resultFilepath = Path.Combine(currentUserMdtPath, FileNameCreator.CreateOutputFileName("ErbStSchnell"));

                // Service for the quick inheritance tax estimate.
                IBerechnungErbStVorabService service = SOLVERIAServiceBase.RootWorkItem.Services.Get<IBerechnungErbStVorabService>();
                // Same direct-input flow as StartBerechnungSchenkStVorab.
                resultCode = StartVorabBerechnung(service, mandantNummer, mandantName, wertEingaben, notiz, isSilent == 1, resultFilepath);
                // Map read from the service after the estimate.
                resultWerteMap = service.MinimalResultAsMap();
            }
            catch (OutOfMemoryException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
                resultCode = -1; // siehe unten
            }

            return resultCode;
        }

        /// <summary>
        /// Das Interface liest und schreibt Steuerungsdaten für den DORVAFEN-Workflow 13a BegUnternehmensverm.
        /// </summary>
        /// <param name="currentDataPath">Data-Verzeichnis</param>
        /// <param name="currentUserMdtPath">Benutzerspezifischer TempFilePath</param>
        /// <param name="idMandantIntern">Mandantennr.</param>
        /// <param name="idPlanfall">Planfallnr.</param>
        /// <param name="idVermoegen">VermögensID</param>
        /// <param name="idBegUnternehmensvermoegen">BegUnternehmensvermID</param>
        /// <param name="artGegenstand">Zu lesende Art des Gegenstandes.</param>
        /// <param name="eingaben">Eingaben als XML</param>
        /// <param name="datAenderung">Datum der letzten Änderung des Beg-Objektes</param>
        /// <param name="version">Version des zu persistierenden Gegenstandes</param>
        /// <param name="readORwrite">1: Schreibend, 0: Lesend</param>
        /// <param name="geleseneEingaben">The gelesene_Eingaben.</param>
        /// <returns>
        /// The start read write beg 13 ab unternehmens verm eu gmbh.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "8#")]
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "9#")]
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "10#")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public int StartReadWriteBeg13abUnternehmensVermEUGmbH(
        string currentDataPath,
        string currentUserMdtPath,
        int idMandantIntern,
        int idPlanfall,
        int idVermoegen,
        int idBegUnternehmensvermoegen,
        int artGegenstand,
        string eingaben,
        string datAenderung,
        string version,
        int readORwrite,
        out string geleseneEingaben)
        {
            // Starts at 0 and changes only to -1 in the general catch, so any run that does not
            // throw reports success.
            int resultCode = 0;
            // Null rather than empty: a caller that gets null back knows no record was read.
            geleseneEingaben = null;
            try
            {
                this.InitTorderelFramework();

                // Only data path, client, plan and asset ids are set; ArtVorgang keeps its default
                // here.
                var startContext = new WorkContextKeys
                {
                    CurrentDataPath = currentDataPath,
                    IdMandantIntern = idMandantIntern,
                    IdPlanfall = idPlanfall,
                    IdVermoegen = idVermoegen,
                };

                // Unlike the other lookups, this one passes true to Get.
                IBeg13abDataHandler service = SOLVERIAServiceBase.RootWorkItem.Services.Get<IBeg13abDataHandler>(true);
                IBeg13abUnternehmensVermEUGmbHBusinessObject businessObject;

                // Lesend
                if (readORwrite == 0)
                {
                    // Wenn lesend, dann zurücklesen
                    businessObject = service.Read(startContext, idBegUnternehmensvermoegen);
                    // Serialises the input part of the stored record to XML; a null record from
                    // Read ends in the general catch with -1 and a null output.
                    geleseneEingaben = businessObject.Beg13AbUnternehmensVermEUGmbHInput.ToXml();
                }
            }
            catch (OutOfMemoryException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
                // On failure geleseneEingaben keeps its null, or the XML if the failure came after
                // it was set.
                resultCode = -1; // siehe unten
            }

            // There is no separate out parameter for the code here; the return value is the only
            // status.
            return resultCode;
        }

        /// <summary>
        /// The start beg 13 ab unternehmens verm eu gmbh.
        /// </summary>
        /// <param name="currentDataPath">
        /// The current data path.
        /// </param>
        /// <param name="currentUserMdtPath">
        /// The current user mdt path.
        /// </param>
        /// <param name="idMandantIntern">
        /// The id mandant intern.
        /// </param>
        /// <param name="idPlanfall">
        /// The id planfall.
        /// </param>
        /// <param name="artGegenstand">
        /// The art gegenstand.
        /// </param>
        /// <param name="idVermoegen">
        /// The id vermoegen.
        /// </param>
        /// <param name="idGegenstand">
        /// The id gegenstand.
        /// </param>
        /// <param name="isSilent">
        /// The is silent.
        /// </param>
        /// <param name="resultCode">
        /// The result code.
        /// </param>
        /// <param name="resultWerteMap">
        /// The result werte map.
        /// </param>
        /// <param name="resultFilepath">
        /// The result filepath.
        /// </param>
        /// <returns>
        /// The start beg 13 ab unternehmens verm eu gmbh.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "8#")]
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "9#")]
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", MessageId = "10#")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public int StartBeg13abUnternehmensVermEUGmbH(
            string currentDataPath,
            string currentUserMdtPath,
            int idMandantIntern,
            int idPlanfall,
            int artGegenstand,
            int idVermoegen,
            int idGegenstand,
            int isSilent,
            out int resultCode,
            out string resultWerteMap,
            out string resultFilepath)
        {
            // Outputs reset before the workflow starts.
            resultFilepath = string.Empty;
            resultWerteMap = string.Empty;
            try
            {
                this.InitTorderelFramework();

                // Asset-based context: no person ids and no ArtVorgang, unlike the calculation
                // entry points.
                var startContext = new WorkContextKeys
                {
                    CurrentDataPath = currentDataPath,
                    IdMandantIntern = idMandantIntern,
                    IdPlanfall = idPlanfall,
                    IdVermoegen = idVermoegen
                };

                // Output file prefix "Beg13abUnternehmensVermEUGmbH".
                resultFilepath = Path.Combine(currentUserMdtPath, FileNameCreator.CreateOutputFileName("Beg13abUnternehmensVermEUGmbH"));

                // Service type is referenced with its full nested path under UI, which keeps it
                // apart from other types of the same name.
                var service = SOLVERIAServiceBase.RootWorkItem.Services.Get<UI.UIBeg13abUnternehmensVermEUGmbHService.IBeg13abUnternehmensVermEUGmbHService>();
                // Runs through StartWorkflow, which passes the root work item on so the service
                // can open its dialog in it.
                resultCode = StartWorkflow(SOLVERIAServiceBase.RootWorkItem, service, startContext, artGegenstand, idGegenstand, isSilent == 1, resultFilepath);
                // Map read from the same service after the workflow returns.
                resultWerteMap = service.MinimalResultAsMap();
            }
            catch (OutOfMemoryException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
                resultCode = -1; // siehe unten
            }

            return resultCode;
        }

        /// <summary>
        /// Startet den WF Übergabeschätzung Deutsches Divisionsrecht (DDS).
        /// </summary>
        /// <param name="currentDataPath">
        /// Aktueller DATA-Path
        /// </param>
        /// <param name="currentUserMdtPath">
        /// Aktueller Ausgabedatei
        /// </param>
        /// <param name="idMandantIntern">
        /// Aktueller mandant
        /// </param>
        /// <param name="idPlanfall">
        /// Aktueller Planfall
        /// </param>
        /// <param name="artGegenstand">
        /// Aktuelle ID-Gesagärgegenstand Art
        /// </param>
        /// <param name="idVermoegen">
        /// Aktuelle ID-Vermögen
        /// </param>
        /// <param name="idGegenstand">
        /// Aktuelle ID zum Gegenstand
        /// </param>
        /// <param name="isSilent">
        /// Ausführungsschalter von Excel aus
        /// </param>
        /// <param name="resultCode">
        /// Result-Code zur behandlung <see cref="Constants.ResultCodes"></see>
        /// </param>
        /// <param name="resultWerteMap">
        /// The result Werte Map.
        /// </param>
        /// <param name="resultFilepath">
        /// The result Filepath.
        /// </param>
        /// <p>Version 01.01.002</p>
        /// <returns>
        /// Returns 0 if berechnung was sucessful.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public int StartUebergabeDds(
            string currentDataPath,
            string currentUserMdtPath,
            int idMandantIntern,
            int idPlanfall,
            int artGegenstand,
            int idVermoegen,
            int idGegenstand,
            int isSilent,
            out int resultCode,
            out string resultWerteMap,
            out string resultFilepath)
        {
            // Set before the try because this method assigns no result from the service; it stays
            // 0 unless an exception occurs.
            resultCode = 0;
            resultFilepath = string.Empty;
            resultWerteMap = string.Empty;
            try
            {
                this.InitTorderelFramework();

                // Asset-based context like the Beg13ab workflow, with no ArtVorgang set.
                var startContext = new WorkContextKeys
                {
                    CurrentDataPath = currentDataPath,
                    IdMandantIntern = idMandantIntern,
                    IdPlanfall = idPlanfall,
                    IdVermoegen = idVermoegen
                };

                // Output file prefix "UebergabeDds" under the caller's user folder.
                resultFilepath = Path.Combine(
                    currentUserMdtPath, FileNameCreator.CreateOutputFileName("UebergabeDds"));

                // Looked up directly; this path skips StartBerechnung and StartWorkflow, so no
                // licence check runs here.
                IUebergabeDdsService service = 
                    SOLVERIAServiceBase.RootWorkItem.Services.Get<IUebergabeDdsService>();

                // Always runs the calculate-and-show path, whatever isSilent holds; its return
                // value is not used.
                service.BerechneAndShow(startContext, resultFilepath);
                // Map read after the calculation from the same service.
                resultWerteMap = service.MinimalResultAsMap();
            }
            catch (OutOfMemoryException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (StackOverflowException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (SEHException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (AccessViolationException e)
            {
                Tracer.Critical("traceCategory", e);
                throw;
            }
            catch (Exception err)
            {
                DORVAFENExceptionHandler.TraceAndShowException(err, "Torderel.DORVAFEN.Srv.Workflow");
                DORVAFENExceptionHandler.TraceException(err, "Torderel.DORVAFEN.Srv.Workflow");
                TraceEvent.Trace(RttClientInteropComponent.RttStartupModule.Start, err.Message);
                // The only place the code changes from 0, reached when any step throws a non-fatal
                // exception.
                resultCode = -1;
            }

            return resultCode;
        }

        /// <summary>
        /// The start workflow.
        /// </summary>
        /// <param name="rootWorkItem">
        /// The root workitem.
        /// </param>
        /// <param name="service">
        /// The svc.
        /// </param>
        /// <param name="startContext">
        /// The start context.
        /// </param>
        /// <param name="artGegenstand">Art des Gegenstandes</param>
        /// <param name="idGegenstand">Id des Gegenstandes</param>
        /// <param name="isSilent">
        /// The is silent.
        /// </param>
        /// <param name="resultFilepath">
        /// The result filepath.
        /// </param>
        /// <returns>
        /// The start workflow.
        /// </returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private int StartWorkflow(
            UIWorkItem rootWorkItem,
            UI.UIBeg13abUnternehmensVermEUGmbHService.IBeg13abUnternehmensVermEUGmbHService service,
            WorkContextKeys startContext,
            int artGegenstand,
            int idGegenstand,
            bool isSilent,
            string resultFilepath)
        {
            // A null service or context is rejected before the licence check, which would
            // otherwise read IdMandantIntern from a null context.
            Guard.ArgumentNotNull(service, "service");
            Guard.ArgumentNotNull(startContext, "startContext");
            // Both the application and the client must be allowed; && skips the client check when
            // the application itself is locked.
            if (
                !(authorizationManagerDorvafen.IsApplicationLaunchAllowed() 
                && authorizationManagerDorvafen.IsClientAllowed(startContext.IdMandantIntern)))
            {
                // Shows a blocking error box, which needs a desktop session even for silent calls.
                MessageBox.Show(@"Die Anwendung ""ERBEX Vermögensnachfolgegestaltung"" ist gesperrt.", @"ERBEX Vermögensnachfolgegestaltung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Environment.Exit ends the whole hosting process with code -1, so the COM caller
                // gets no return value at all.
                Environment.Exit(-1);
            }

            // Declared without a value; both branches below assign it.
            int result;
            // Reverse of StartBerechnung's branch order: here the non-silent case is handled
            // first.
            if (!isSilent)
            {
                // Visible mode opens the editing dialog in the given work item with the asset kind
                // and id, and reports 0 once it returns.
                service.OpenDialog(rootWorkItem, startContext, artGegenstand, idGegenstand, resultFilepath);
                result = 0;
            }
            else
            {
                // Silent mode calculates and shows directly; the result is the length of what
                // BerechneAndShow returns, so three items would give 3.
                result = service.BerechneAndShow(startContext, resultFilepath).Length;
            }

            // 0 after the dialog, otherwise the length from the silent run.
            return result;
        }

        /// <summary>
        /// Zentrale Startfunktion für Verm-Nachfolger
        /// </summary>
        /// <param name="berechnungService">Verm-Nachfolger-Service</param>
        /// <param name="startContext">Umgebungsparameter (Mandant, Planfall etc.)</param>
        /// <param name="isSilent">true: im Hintergrund ausführen</param>
        /// <param name="resultFilepath">Pfad zur Ergebnisdatei</param>
        /// <returns>Ergebniscode</returns>
        private static int StartBerechnung(IERXBerechnungService berechnungService, WorkContextKeys startContext, bool isSilent, string resultFilepath)
        {
            // The name reported for a null service is "berechnungsService", which differs from the
            // parameter name.
            Guard.ArgumentNotNull(berechnungService, "berechnungsService");
            Guard.ArgumentNotNull(startContext, "startContext");

            // Same licence gate as StartWorkflow: application launch and client id must both be
            // allowed, using the static checker from InitTorderelFramework.
            if (!(authorizationManagerDorvafen.IsApplicationLaunchAllowed() && authorizationManagerDorvafen.IsClientAllowed(startContext.IdMandantIntern)))
            {
                // Blocking error box shown before the process ends.
                MessageBox.Show(@"Die Anwendung ""ERBEX Vermögensnachfolgegestaltung"" ist gesperrt.", @"ERBEX Vermögensnachfolgegestaltung", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Ends the hosting process with code -1; no result code reaches the caller.
                Environment.Exit(-1);
            }

            // Stays 0 in silent mode, because BerechneSilent returns nothing.
            var result = 0;
            // isSilent arrives here already converted from the COM int, where only 1 means true.
            if (isSilent)
            {
                // Calculates in the background without showing or writing a displayed result.
                berechnungService.BerechneSilent(startContext);
            }
            else
            {
                // Visible run: the result code becomes the length of BerechneAndShow's return
                // value, e.g. an empty result gives 0 and two entries give 2.
                result = berechnungService.BerechneAndShow(startContext, resultFilepath).Length;
            }

            // Passed back unchanged as the caller's resultCode.
            return result;
        }

        /// <summary>
        /// The start schnellberechnung.
        /// </summary>
        /// <param name="berechnungService">
        /// The schnellberechnung service.
        /// </param>
        /// <param name="mandantNummer">
        /// The mandant nummer.
        /// </param>
        /// <param name="mandantName">
        /// The mandant name.
        /// </param>
        /// <param name="wertEingaben">
        /// The wert eingaben.
        /// </param>
        /// <param name="notiz">
        /// The notiz.
        /// </param> 
        /// <param name="isSilent">
        /// The is silent.
        /// </param>
        /// <param name="resultFilepath">
        /// The result filepath.
        /// </param>
        /// <returns>
        /// The start schnellberechnung.
        /// </returns>
        private static int StartVorabBerechnung(IERXSchnellberechnungBerechnungService berechnungService, int mandantNummer, string mandantName, string wertEingaben, string notiz, bool isSilent, string resultFilepath)
        {
            // Stays 0 for silent runs, because StartSchnellberechnung returns nothing used here.
            var result = 0;
            // No licence check happens in this helper, unlike StartBerechnung.
            if (isSilent)
            {
                // isSilent is forwarded to the service as well, so the service sees the same flag
                // that picked this branch.
                berechnungService.StartSchnellberechnung(mandantNummer, mandantName, wertEingaben, notiz, isSilent, resultFilepath);
            }
            else
            {
                // Visible run: the length of the returned value becomes the result code, as in
                // StartBerechnung.
                result = berechnungService.StartSchnellberechnungAndShow(mandantNummer, mandantName, wertEingaben, notiz, isSilent, resultFilepath).Length;
            }

            // 0 in silent mode, otherwise the length from the visible run.
            return result;
        }

        /// <summary>
        /// The excuting directory path.
        /// </summary>
        /// <returns>
        /// The excuting directory path.
        /// </returns>
        private static string ExcutingDirectoryPath()
        {
            // GetFiles()[0] is the assembly's manifest file, whose Name is its full path, so this
            // yields that file's directory.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetFiles()[0].Name);
        }

        #endregion
    }

}
