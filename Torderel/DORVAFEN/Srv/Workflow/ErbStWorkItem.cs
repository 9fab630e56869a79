/*
 * Starts the inheritance-tax calculation in the calculation kernel for one work context and opens
 * the result file it produces. Run checks and stores the context and then starts the work item.
 * OnRunStarted passes the data path, the temp working directory and the client, plan-case,
 * process, person and anchor-person ids to StartErbSt. The returned file name is then opened with
 * the shell. Errors are traced and shown, and the work item terminates itself on both paths.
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
    [WorkItem( "DORVAFEN.Workflow.ErbSt" )]
    [UsedImplicitly]
    public class ErbStWorkItem : UIWorkItem
    {
        #region member variables

        private readonly IApplicationContext applicationContext;
        #endregion
        #region accessors
        private WorkContextKeys StartContext { get; set; }
        #endregion
        #region Init
        public ErbStWorkItem(
            [ServiceDependency] IApplicationContext applicationContext )
        {
            this.applicationContext = applicationContext;
        }
        #endregion
        /// <summary>
        /// A null context is rejected; it is stored first because OnRunStarted reads it during the
        /// base Run.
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
                // A new kernel instance is created for each run.
                var dorvafenRechenKern = new DorvafenCalculations();
                int returnCode;
                string errorCode;
                string resultFilename;
                // The person id comes before the anchor-person id; the kernel names its output
                // file through resultFilename.
                dorvafenRechenKern.StartErbSt( applicationContext.DataPath, applicationContext.UserTempWorkingDirectory,
                    StartContext.IdMandantIntern, StartContext.IdPlanfall, StartContext.IdVorgang, StartContext.IdPerson,
                    StartContext.IdAnkerperson, 0, out returnCode, out errorCode, out resultFilename );
                // The file opens in its registered program; if starting it fails, the catch below
                // handles that as well.
                // A negative code is a failed calculation, whose error the kernel has shown; it
                // leaves no result to open.
                if ( returnCode >= 0 )
                {
                    using ( Process.Start(new ProcessStartInfo {FileName = resultFilename}) ) { }
                }
            }
            catch ( Exception e )
            {
                DORVAFENExceptionHandler.TraceAndShowException( e, "Torderel.DORVAFEN.Workflow" );
            }
            // Reached on both paths, so the work item is terminated after every run.
            Terminate();
        }
    }
}
