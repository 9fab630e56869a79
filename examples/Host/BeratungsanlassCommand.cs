// Host example command "Beratungsanlass": the host's part for the consultation case and the start page of the
// planning screens. It starts the framework application with the program's services and a shell of its own,
// creates the program's event dispatcher (IUIEventSubscriberWorkItem), hands over the work context of a client
// and publishes the topic that opens the consultation-case dialog. For a client without a case the dialog
// creates a new one in the data folder; saving it closes the dialog and brings the start page.
//   Beratungsanlass <data folder> <client GUID> <client number> <consultant number> <client name>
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
            var application = new PlanningHost();
            application.Init();
            var root = application.RootWorkItem;
            root.Services.Get<IIntegrationContextManager>().TryChangeContextValues(new Dictionary<string, object> { { "DataPath", args[0] }, { "ClientId", args[1] } });
            var context = root.Services.Get<IApplicationContext>();
            context.InternalClientNumber = -1;
            context.ClientNumber = int.Parse(args[2]);
            context.CentralClientNumber = int.Parse(args[2]);
            context.ConsultantNumber = int.Parse(args[3]);
            context.ClientName = args[4];
            context.UserTempWorkingDirectory = Program.TempFolder;
            application.Run();
            Console.WriteLine("case: " + context.SerialNumber + " '" + context.FallBezeichnung + "', IdBeratungsanlassIntern " + context.IdBeratungsanlassIntern + ", IdMandantIntern " + context.InternalClientNumber);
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
        [EventPublication("topic://DORVAFEN.Event.BeratungsanlassBearbeitenDialog", PublicationScope.Global)]
        public event EventHandler<EventArgs> BeratungsanlassBearbeitenDialog;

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
            var handler = BeratungsanlassBearbeitenDialog;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
