/*
 * Starts the gains-settlement calculation in the calculation kernel for one work context and opens
 * the result file it names. Run rejects a null context, stores it and starts the work item.
 * OnRunStarted passes the data path, the temp working directory and the client, plan-case,
 * process, person and anchor-person ids to StartZugewinn. The returned file name is then opened
 * with the shell. Any exception is traced and shown, and the work item terminates itself
 * afterwards.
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
    [WorkItem( "DORVAFEN.Workflow.Zugewinn" )]
    [UsedImplicitly]
    public class ZugewinnWorkItem : UIWorkItem
    {
        #region member variables

        private readonly IApplicationContext applicationContext;
        #endregion
        #region accessors
        private WorkContextKeys StartContext { get; set; }
        #endregion
        #region Init
        public ZugewinnWorkItem(
            [ServiceDependency] IApplicationContext applicationContext )
        {
            this.applicationContext = applicationContext;
        }
        #endregion
        /// <summary>
        /// The context must be stored before the base Run, because OnRunStarted reads its ids.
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
                // A fresh kernel instance per run.
                var dorvafenRechenKern = new DorvafenCalculations();
                int returnCode;
                string errorCode;
                string resultFilename;
                // The outputs come back through out parameters; returnCode and resultFilename are
                // used afterwards.
                dorvafenRechenKern.StartZugewinn( applicationContext.DataPath,
                    applicationContext.UserTempWorkingDirectory, StartContext.IdMandantIntern,
                    StartContext.IdPlanfall, StartContext.IdVorgang, StartContext.IdPerson, StartContext.IdAnkerperson, 0, out returnCode, out errorCode, out resultFilename );
                // Opens through shell execution; an empty or invalid name throws and is caught
                // below.
                // A negative code is a failed calculation, whose error the kernel has shown; it
                // leaves no result to open.
                if ( returnCode >= 0 )
                {
                    using ( Process.Start( new ProcessStartInfo {FileName = resultFilename} ) ) { }
                }
            }
            catch ( Exception e )
            {
                DORVAFENExceptionHandler.TraceAndShowException( e, "Torderel.DORVAFEN.Workflow" );
            }
            // Runs after both success and a handled failure, so one run always ends the work item.
            Terminate();
        }
    }
}
