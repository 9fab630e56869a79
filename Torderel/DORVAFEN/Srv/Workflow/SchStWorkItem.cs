/*
 * Starts the gift-tax calculation in the calculation kernel for one work context and opens the
 * result file. Run rejects a null context, stores it and starts the work item. OnRunStarted passes
 * the data path, the temp working directory and the client, plan-case, process, person and
 * anchor-person ids to StartSchenkSt, and then opens the file name that comes back with the shell.
 * Any exception is traced and shown, and the work item terminates itself afterwards.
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
    [WorkItem( "DORVAFEN.Workflow.SchSt" )]
    [UsedImplicitly]
    public class SchStWorkItem : UIWorkItem
    {
        #region member variables

        private readonly IApplicationContext applicationContext;
        #endregion
        #region accessors
        private WorkContextKeys StartContext { get; set; }
        #endregion
        #region Init
        public SchStWorkItem(
            [ServiceDependency] IApplicationContext applicationContext )
        {
            this.applicationContext = applicationContext;
        }
        #endregion
        /// <summary>
        /// The context has to be stored before the base Run, because OnRunStarted reads every id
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
                // A new kernel instance is created per run.
                var dorvafenRechenKern = new DorvafenCalculations();
                int returnCode;
                string errorCode;
                string resultFilename;
                // The person id precedes the anchor-person id; the name of the output file comes
                // back through resultFilename.
                dorvafenRechenKern.StartSchenkSt( applicationContext.DataPath, applicationContext.UserTempWorkingDirectory,
                    StartContext.IdMandantIntern, StartContext.IdPlanfall, StartContext.IdVorgang, StartContext.IdPerson,
                    StartContext.IdAnkerperson, 0, out returnCode, out errorCode, out resultFilename );
                // Opens the result in its registered program; an empty name throws and is handled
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
            // Executed on both paths, so every run ends with the work item terminated.
            Terminate();
        }
    }
}
