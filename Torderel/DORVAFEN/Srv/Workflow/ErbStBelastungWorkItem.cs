/*
 * Starts the inheritance-tax burden and allowance calculation in the calculation kernel for one
 * work context and opens the result file it produces. Run checks and stores the context and then
 * starts the work item. OnRunStarted hands the data path, the temp working directory and the
 * client, plan-case, process, person and anchor-person ids to StartErbStBelastungFreibetraege. The
 * file name returned through the out parameter is opened with the shell. Any exception is traced
 * and shown, and the work item terminates itself afterwards.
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
    [WorkItem( "DORVAFEN.Workflow.ErbStBelast" )]
    [UsedImplicitly]
    public class ErbStBelastungWorkItem : UIWorkItem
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
        public ErbStBelastungWorkItem(
            [ServiceDependency] IBerechnungReinwertService reinwertService,
            [ServiceDependency] IApplicationContext applicationContext )
        {
            this.reinwertService = reinwertService;
            this.applicationContext = applicationContext;
        }
        #endregion
        /// <summary>
        /// A null context is rejected; it must be stored before the base Run because OnRunStarted
        /// reads it.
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
                // A fresh kernel instance is used per run; none is kept in a field.
                var dorvafenRechenKern = new DorvafenCalculations();
                int returnCode;
                string errorCode;
                string resultFilename;
                // Both the person and the anchor person are passed, in that order after the
                // process id; swapping them would give the kernel the wrong parties.
                dorvafenRechenKern.StartErbStBelastungFreibetraege( applicationContext.DataPath,
                    applicationContext.UserTempWorkingDirectory, StartContext.IdMandantIntern, StartContext.IdPlanfall,
                    StartContext.IdVorgang, StartContext.IdPerson, StartContext.IdAnkerperson, 0, out returnCode, out errorCode, out resultFilename );
                // Shell execution opens the result in the program registered for its file type; an
                // empty name throws and is caught below.
                // A negative code is a failed calculation, whose error the kernel has shown; it
                // leaves no result to open.
                if ( returnCode >= 0 )
                {
                    using ( Process.Start(new ProcessStartInfo {FileName = resultFilename}) ) { }
                }
            }
            catch ( Exception e )
            {
                // Traces the error and shows it to the user, so no exception leaves OnRunStarted.
                DORVAFENExceptionHandler.TraceAndShowException( e, "Torderel.DORVAFEN.Workflow" );
            }
            // Runs on both the success and the failure path and ends the work item after its
            // single calculation.
            Terminate();
        }

    }
}
