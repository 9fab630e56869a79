/*
 * Starts the burden comparison between plannings in the calculation kernel for one work context
 * and opens the result file. Run checks and stores the context and then starts the work item.
 * OnRunStarted passes the data path, the temp working directory and the client, plan-case,
 * process, person and anchor-person ids to StartBelastungsvergleich, and then hands the returned
 * file name to the shell. Exceptions are traced and shown, and the work item terminates itself
 * afterwards in every case.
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
    [WorkItem( "DORVAFEN.Workflow.BelastungvergleichPlanungen" )]
    [UsedImplicitly]
    public class BelastungsvergleichPlanungenWorkItem : UIWorkItem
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
        public BelastungsvergleichPlanungenWorkItem(
            [ServiceDependency] IBerechnungReinwertService reinwertService,
            [ServiceDependency] IApplicationContext applicationContext )
        {
            this.reinwertService = reinwertService;
            this.applicationContext = applicationContext;
        }
        #endregion
        /// <summary>
        /// Rejects a null context and stores it before the base Run, because OnRunStarted takes all
        /// of its ids from it.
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
                // A kernel instance is created for this one run only.
                var dorvafenRechenKern = new DorvafenCalculations();
                int returnCode;
                string errorCode;
                string resultFilename;
                // Uses the same id set as the other per-person reports: client, plan case,
                // process, person, then anchor person.
                dorvafenRechenKern.StartBelastungsvergleich( applicationContext.DataPath,
                    applicationContext.UserTempWorkingDirectory, StartContext.IdMandantIntern,
                    StartContext.IdPlanfall, StartContext.IdVorgang, StartContext.IdPerson, StartContext.IdAnkerperson, 0, out returnCode, out errorCode, out resultFilename );
                // The result opens in the program registered for its type; a failure to start it
                // is caught together with any kernel failure.
                // A negative code is a failed calculation, whose error the kernel has shown; it
                // leaves no result to open.
                if ( returnCode >= 0 )
                {
                    using ( Process.Start(new ProcessStartInfo {FileName = resultFilename}) ) { }
                }
            }
            catch ( Exception e )
            {
                // Traces and shows the error, so the user sees the failure and the run still
                // completes.
                DORVAFENExceptionHandler.TraceAndShowException( e, "Torderel.DORVAFEN.Workflow" );
            }
            // Ends the work item on both the success and the failure path.
            Terminate();
        }

    }
}
