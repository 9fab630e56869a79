/*
 * Starts the estate analysis in the calculation kernel for one work context and opens the result
 * file that the kernel names. Run checks and stores the context and then starts the work item.
 * OnRunStarted passes the data path, the user temp working directory and the client, plan-case,
 * process and anchor-person ids from that context to StartNachlassanalyse. The result file name
 * comes back through an out parameter and is handed to the shell. Failures are traced and shown,
 * and the work item terminates itself on both paths.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Interop;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.Workflow
{
    [WorkItem( "DORVAFEN.Workflow.NachlassAnalyse" )]
    [UsedImplicitly]
    public class NachlassaAnalyseWorkItem : UIWorkItem
    {
        #region member variables

        [SuppressMessage( "Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields" )]
        private readonly IBerechnungReinwertService reinwertService;
        [SuppressMessage( "Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields" )]
        private readonly IApplicationContext applicationContext;
        #endregion
        #region accessors
        [SuppressMessage( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
        private WorkContextKeys StartContext { get; set; }
        #endregion
        #region Init
        public NachlassaAnalyseWorkItem(
            [ServiceDependency] IBerechnungReinwertService reinwertService,
            [ServiceDependency] IApplicationContext applicationContext )
        {
            this.reinwertService = reinwertService;
            this.applicationContext = applicationContext;
        }
        #endregion
        /// <summary>
        /// A null context is rejected. It is stored before the base Run so that OnRunStarted finds
        /// it set.
        /// </summary>
        public void Run( WorkContextKeys startContext )
        {
            Guard.ArgumentNotNull( startContext, "startContext" );
            StartContext = startContext;

            Run();
        }
        [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            Activate();
            try
            {
                // A new kernel instance is created for every run, so nothing is carried over
                // between runs.
                var dorvafenRechenKern = new DorvafenCalculations();
                int returnCode;
                string errorCode;
                string resultFilename;
                // No person id is passed, only the anchor person. The kernel reports where it
                // wrote its output through resultFilename.
                dorvafenRechenKern.StartNachlassanalyse( applicationContext.DataPath,
                    applicationContext.UserTempWorkingDirectory, StartContext.IdMandantIntern,
                    StartContext.IdPlanfall, StartContext.IdVorgang, StartContext.IdAnkerperson, 0, out returnCode, out errorCode, out resultFilename );
                // Opens the output with the shell's default program for its type. An empty name
                // makes Process.Start throw, and that exception is caught below like any kernel
                // failure.
                // A negative code is a failed calculation, whose error the kernel has shown; it
                // leaves no result to open.
                if ( returnCode >= 0 )
                {
                    using ( Process.Start(new ProcessStartInfo {FileName = resultFilename}) ) { }
                }
            }
            catch ( Exception e )
            {
                // Shows the failure to the user under the workflow category instead of letting it
                // leave the run.
                DORVAFENExceptionHandler.TraceAndShowException( e, "Torderel.DORVAFEN.Workflow" );
            }
            // Reached after success and after a handled failure alike, so the work item never
            // outlives one run.
            Terminate();
        }
        [SuppressMessage( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
        private static void FireTextanzeige( string outFile )
        {
            Process.Start( new ProcessStartInfo {FileName = outFile} );
        }

    }
}
