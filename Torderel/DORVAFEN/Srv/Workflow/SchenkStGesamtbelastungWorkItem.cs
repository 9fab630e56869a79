/*
 * Starts the overall gift-tax burden calculation with allowances in the calculation kernel for one
 * work context and opens the file the kernel reports. Run checks the context, stores it and starts
 * the work item. OnRunStarted creates a kernel, passes the data path, the temp working directory
 * and the client, plan-case, process, person and anchor-person ids to
 * StartSchenkStBelastungFreibetraege, and then opens the returned file name with the shell. Any
 * exception is traced and shown, and the work item terminates itself on both paths.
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
    [WorkItem( "DORVAFEN.Workflow.SchenkBelast" )]
    [UsedImplicitly]
    public class SchenkStGesamtbelastungWorkItem : UIWorkItem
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
        public SchenkStGesamtbelastungWorkItem(
            [ServiceDependency] IBerechnungReinwertService reinwertService,
            [ServiceDependency] IApplicationContext applicationContext )
        {
            this.reinwertService = reinwertService;
            this.applicationContext = applicationContext;
        }
        #endregion
        /// <summary>
        /// A null context is rejected. It is stored before the base Run, which leads to
        /// OnRunStarted reading it.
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
                // A new kernel per run; no state is shared with earlier runs.
                var dorvafenRechenKern = new DorvafenCalculations();
                int returnCode;
                string errorCode;
                string resultFilename;
                // The argument order is person first, then anchor person, after the process id.
                // Only resultFilename from the outputs is used afterwards.
                dorvafenRechenKern.StartSchenkStBelastungFreibetraege( applicationContext.DataPath,
                    applicationContext.UserTempWorkingDirectory, StartContext.IdMandantIntern,
                    StartContext.IdPlanfall, StartContext.IdVorgang, StartContext.IdPerson, StartContext.IdAnkerperson, 0, out returnCode, out errorCode, out resultFilename );
                // The shell opens the result in the program registered for its extension; a
                // missing file or an empty name throws and is handled below.
                // A negative code is a failed calculation, whose error the kernel has shown; it
                // leaves no result to open.
                if ( returnCode >= 0 )
                {
                    using (Process.Start(new ProcessStartInfo {FileName = resultFilename})) { }
                }
            }
            catch ( Exception e )
            {
                // Keeps every failure inside the run: it is traced and shown under the workflow
                // category.
                DORVAFENExceptionHandler.TraceAndShowException( e, "Torderel.DORVAFEN.Workflow" );
            }
            // Executed after success and after a handled error, so the work item is always
            // terminated once its run is over.
            Terminate();
        }
        [SuppressMessage( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
        private static void FireTextanzeige( string outFile )
        {
            Process.Start( new ProcessStartInfo {FileName = outFile} );
        }

    }
}
