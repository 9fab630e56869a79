// Host example command "Beratungsanlass": the host's part for the start page and the consultation case of the
// planning screens. It starts the framework application with the program's services and a shell of its own,
// creates the program's event dispatcher (IUIEventSubscriberWorkItem), hands over the work context of a client
// and publishes the topic that opens the screen: the consultation-case dialog (on a data folder without a case of
// the client it creates a new case; saving it closes the dialog and brings the start page), or the start page.
//   Beratungsanlass <data folder> <client GUID> [<client number> <consultant number> <client name>]
//   Beratungsanlass <data folder> <client GUID> <IdMandantIntern> StartPage
using System;
using System.Collections.Generic;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.UI.Workflow;
using Torderel.Framework.ApplicationModel;
using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.WorkItemModel;

namespace HostExample
{
    internal static class BeratungsanlassCommand
    {
        public static int Run(string[] args)
        {
            var startPage = args.Length == 4 && args[3] == "StartPage";
            PlanningShellWorkItem.ShowStartPage = startPage;
            var application = new PlanningHost();
            application.Init();
            var root = application.RootWorkItem;
            root.Services.Get<IIntegrationContextManager>().TryChangeContextValues(new Dictionary<string, object> { { "DataPath", args[0] }, { "ClientId", args[1] } });
            var context = root.Services.Get<IApplicationContext>();
            context.InternalClientNumber = startPage ? int.Parse(args[2]) : -1;
            if (!startPage && args.Length >= 5)
            {
                context.ClientNumber = int.Parse(args[2]);
                context.CentralClientNumber = int.Parse(args[2]);
                context.ConsultantNumber = int.Parse(args[3]);
                context.ClientName = args[4];
            }
            application.Run();
            Console.WriteLine("case: " + context.SerialNumber + " " + context.FallBezeichnung + ", IdBeratungsanlassIntern " + context.IdBeratungsanlassIntern + ", IdMandantIntern " + context.InternalClientNumber);
            return 0;
        }

        /// <summary>The host's application: its shell shows the program's screens.</summary>
        private sealed class PlanningHost : ShellApplication<UIWorkItem>
        {
        }
    }

    /// <summary>The host's shell work item: creates the dispatcher and, once the shell shows, publishes the topic.</summary>
    [WorkItem(typeof(IShellWorkItem))]
    public sealed class PlanningShellWorkItem : UIWorkItem, IShellWorkItem
    {
        internal static bool ShowStartPage;

        [EventPublication("topic://DORVAFEN.Event.BeratungsanlassBearbeitenDialog", PublicationScope.Global)]
        public event EventHandler<EventArgs> BeratungsanlassBearbeitenDialog;

        [EventPublication("topic://DORVAFEN.Event.Workflow.StartPageShow", PublicationScope.Global)]
        public event EventHandler<EventArgs> StartPageShow;

        public IShellWorkspace Shell { get; private set; }

        public void Run(IShellWorkspace shell)
        {
            Shell = shell;
            shell.Title = "Host example";
            RootWorkItem.Services.Get<IUIEventSubscriberWorkItem>().Init();
            Run();
        }

        [ShellWorkspace.OnShown]
        public void OnShellShown(object sender, WorkspaceEventArgs e)
        {
            var handler = ShowStartPage ? StartPageShow : BeratungsanlassBearbeitenDialog;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
