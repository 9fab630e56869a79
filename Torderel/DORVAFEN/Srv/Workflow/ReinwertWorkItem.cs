/*
 * Starts the net-value calculation in the calculation kernel for one work context and opens the
 * result file. Run rejects a null context, stores it and starts the work item. OnRunStarted passes
 * the data path, the temp working directory and the client, plan-case and process ids to
 * StartReinwert, and then opens the returned file name with the shell. Any exception is traced and
 * shown, and the work item terminates itself afterwards.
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
    [WorkItem( "DORVAFEN.Workflow.Reinwert" )]
    [UsedImplicitly]
    public class ReinwertWorkItem : UIWorkItem
    {
        #region member variables

        private readonly IApplicationContext applicationContext;
        #endregion
        #region accessors
        private WorkContextKeys StartContext { get; set; }
        #endregion
        #region Init
        public ReinwertWorkItem(
            [ServiceDependency] IApplicationContext applicationContext )
        {
            this.applicationContext = applicationContext;
        }
        #endregion
        /// <summary>
        /// The context is stored before the base Run so that OnRunStarted can read its ids.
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
                // Each run gets its own kernel instance.
                var dorvafenRechenKern = new DorvafenCalculations();
                int returnCode;
                string errorCode;
                string resultFilename;
                // Only client, plan case and process identify the calculation here; no person or
                // anchor-person id is passed.
                dorvafenRechenKern.StartReinwert( applicationContext.DataPath,
                    applicationContext.UserTempWorkingDirectory, StartContext.IdMandantIntern,
                    StartContext.IdPlanfall, StartContext.IdVorgang, 0, out returnCode, out errorCode, out resultFilename );
                // Opens the output in the program registered for its file type; an empty name
                // throws into the catch below.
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
            // Runs after success and after a handled error, so the work item always ends here.
            Terminate();
        }
    }
}
