/*
 * Starts the per-person gift burden calculation in the calculation kernel for one work context and
 * opens the result file. Run rejects a null context, stores it and starts the work item.
 * OnRunStarted passes the data path, the temp working directory and the client, plan-case,
 * process, person and anchor-person ids to StartPersZuwendungBelastung, and then opens the
 * returned file name with the shell. Any exception is traced and shown to the user, and the work
 * item terminates itself afterwards.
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
    [WorkItem( "DORVAFEN.Workflow.PersZuwendBelast" )]
    [UsedImplicitly]
    public class PersZuwendBelastWorkItem : UIWorkItem
    {
        #region member variables

        private readonly IApplicationContext applicationContext;
        #endregion
        #region accessors
        private WorkContextKeys StartContext { get; set; }
        #endregion
        #region Init
        public PersZuwendBelastWorkItem(
            [ServiceDependency] IApplicationContext applicationContext )
        {
            this.applicationContext = applicationContext;
        }
        #endregion
        /// <summary>
        /// Stores the context before the base Run, because OnRunStarted takes every id it needs
        /// from it.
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
                // A kernel instance lives only for this run.
                var dorvafenRechenKern = new DorvafenCalculations();
                int returnCode;
                string errorCode;
                string resultFilename;
                // The ids go in the order client, plan case, process, person, anchor person;
                // resultFilename carries back the location of the output.
                dorvafenRechenKern.StartPersZuwendungBelastung( applicationContext.DataPath,
                    applicationContext.UserTempWorkingDirectory, StartContext.IdMandantIntern,
                    StartContext.IdPlanfall, StartContext.IdVorgang, StartContext.IdPerson, StartContext.IdAnkerperson, 0, out returnCode, out errorCode, out resultFilename );
                // Shell execution opens the file with its registered program; a failure here is
                // handled by the same catch.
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
            // Ends the work item whether the calculation succeeded or failed.
            Terminate();
        }
    }
}
