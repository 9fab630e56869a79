/*
 * Starts the estate-value calculation in the calculation kernel for one work context and opens the
 * result file it names. Run checks the context, stores it and starts the work item. OnRunStarted
 * passes the data path, the temp working directory and the client, plan-case and process ids to
 * StartNachlass, and then hands the returned file name to the shell. Exceptions are traced and
 * shown, and the work item terminates itself in either case.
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
    [WorkItem( "DORVAFEN.Workflow.Nachlass" )]
    [UsedImplicitly]
    public class NachlassWorkItem : UIWorkItem
    {
        #region member variables

        private readonly IApplicationContext applicationContext;
        #endregion
        #region accessors
        private WorkContextKeys StartContext { get; set; }
        #endregion
        #region Init
        public NachlassWorkItem(
            [ServiceDependency] IApplicationContext applicationContext )
        {
            this.applicationContext = applicationContext;
        }
        #endregion
        /// <summary>
        /// A null context is rejected; storing it before the base Run lets OnRunStarted read it.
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
                // A fresh kernel instance for this run only.
                var dorvafenRechenKern = new DorvafenCalculations();
                int returnCode;
                string errorCode;
                string resultFilename;
                // No person ids are needed: the calculation is identified by client, plan case and
                // process alone.
                dorvafenRechenKern.StartNachlass( applicationContext.DataPath,
                    applicationContext.UserTempWorkingDirectory, StartContext.IdMandantIntern,
                    StartContext.IdPlanfall, StartContext.IdVorgang, 0, out returnCode, out errorCode, out resultFilename );
                // Shell execution opens the file with its registered program; a failure to start
                // it is caught below.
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
            // Terminates the work item after success and after a handled failure alike.
            Terminate();
        }
    }
}
