/*
 * Runs the discount-securities calculation for one work context, writes the result to a fresh file
 * in the user's temp working directory and shows it as the program's reports. Run(startContext,
 * maskenDaten) first stores both inputs in properties and then starts the work item, and
 * OnRunStarted reads them back from there. Any exception from calculating or opening is traced and
 * shown, and the work item terminates itself in either case. BerechneSilent does not start the
 * work item, writes no file and shows nothing; it only passes the data to the service and returns
 * it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFWertpapiere;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Business.Helper;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.Workflow
{
    [WorkItem( "DORVAFEN.Workflow.Diskontpapiere" )]
    [UsedImplicitly]
    public class DiskontpapiereWorkItem : UIWorkItem
    {
        #region member variables

        private readonly IBerechnungDiskontpapiereService diskontpapiereService;
        private readonly IApplicationContext applicationContext;

        #endregion
        #region accessors
        // ReSharper disable UnusedAutoPropertyAccessor.Local
        private EFDiskontpapiereDaten MaskenDaten { get; set; }
        // ReSharper restore UnusedAutoPropertyAccessor.Local
        private WorkContextKeys StartContext { get; set; }
        #endregion
        #region Init
        public DiskontpapiereWorkItem([ServiceDependency] IBerechnungDiskontpapiereService berechnungDiskontpapiereService,
            [ServiceDependency] IApplicationContext applicationContext)
        {
            diskontpapiereService = berechnungDiskontpapiereService;
            this.applicationContext = applicationContext;
        }
        #endregion
        /// <summary>
        /// Only the context is checked for null; the entry data is stored as given, even when it is
        /// null.
        /// </summary>
        public void Run(WorkContextKeys startContext,
            EFDiskontpapiereDaten maskenDaten)
        {
            Guard.ArgumentNotNull(startContext, "startContext");
            StartContext = startContext;
            MaskenDaten = maskenDaten;

            // Both properties are already set here, so OnRunStarted finds the inputs for this run.
            Run();
        }
        [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            Activate();
            try
            {
                // The name comes from FileNameCreator with the topic as its prefix and is joined
                // to the temp working directory; the service writes to this path, and the same
                // path is opened afterwards.
                string outFile = Path.Combine(applicationContext.UserTempWorkingDirectory, FileNameCreator.CreateOutputFileName("Diskontpapiere"));
                diskontpapiereService.BerechneAndShow(StartContext, MaskenDaten, outFile);
                FireTextanzeige(outFile);
            }
            catch (Exception e)
            {
                DORVAFENExceptionHandler.TraceAndShowException(e, "Torderel.DORVAFEN.Workflow");
            }
            // Reached both after success and after a handled exception, so one run ends the work
            // item either way.
            Terminate();
        }

        /// <summary>
        /// Returns the same object it was given, not a copy, so anything the service fills in
        /// reaches the caller through that reference.
        /// </summary>
        public EFDiskontpapiereDaten BerechneSilent(WorkContextKeys startContext, EFDiskontpapiereDaten maskenDaten)
        {
            diskontpapiereService.BerechneSilentOhneHash(startContext, maskenDaten);
            return maskenDaten;
        }

        /// <summary>
        /// Shown as the program shows its reports (AuswertungAnzeigen: the program registered for
        /// .htm files); Mono's shell execute refused the file ("Access denied").
        /// </summary>
        private void FireTextanzeige(string outFile)
        {
            Services.Get<IAuswertungErstellenAnzeigen>(true).AuswertungAnzeigen(outFile);
        }
    }

}
