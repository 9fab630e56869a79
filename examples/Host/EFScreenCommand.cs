// Host example, command "efscreen": does the host's part for the planning screens (start 3 of the
// design). It starts the framework application with the program's services, creates the event
// dispatcher (the IUIEventSubscriberWorkItem service) and publishes StartEinzelerfassung for the
// entry screen named on the command line, with a work context on the given data folder.
//   efscreen <ArtGegenstand, e.g. Hausrat> <DataPath> [IdMandantIntern IdPlanfall IdVorgang IdPerson IdAnkerperson ArtVorgang]
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.UI.Workflow;
using Torderel.Framework.ApplicationModel;
using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel;

namespace HostExample
{
    internal static class EFScreenCommand
    {
        public static int Run(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: HostExample efscreen <ArtGegenstand> <DataPath> [IdMandantIntern IdPlanfall IdVorgang IdPerson IdAnkerperson ArtVorgang]");
                return 2;
            }

            var context = new WorkContextKeys
            {
                CurrentDataPath = args[1],
                IdMandantIntern = Number(args, 2, 1),
                IdPlanfall = Number(args, 3, 1),
                IdVorgang = Number(args, 4, 0),
                IdPerson = Number(args, 5, 0),
                IdAnkerperson = Number(args, 6, 0),
                ArtVorgang = args.Length > 7 ? (ArtVorgang)Enum.Parse(typeof(ArtVorgang), args[7], true) : ArtVorgang.Erbschaft,
            };
            var start = new EFWorkContextEventArgs
            {
                WorkContext = context,
                IdArtEinzelerfassung = (ArtGegenstand)Enum.Parse(typeof(ArtGegenstand), args[0], true),
                IdTask = DORVAFENDialogTask.StarteEF,
            };
            new Host(start).Run();
            return 0;
        }

        private static int Number(string[] args, int index, int fallback)
        {
            return args.Length > index ? int.Parse(args[index]) : fallback;
        }

        /// <summary>The host application: its Start creates the dispatcher and publishes the topic.</summary>
        private sealed class Host : Application<UIWorkItem>
        {
            private readonly EFWorkContextEventArgs start;

            public Host(EFWorkContextEventArgs start)
            {
                this.start = start;
            }

            protected override void Start()
            {
                // The user's working folder, where the screens' reports are written.
                RootWorkItem.Services.Get<IApplicationContext>().UserTempWorkingDirectory = Program.TempFolder;
                var dispatcher = RootWorkItem.Services.Get<IUIEventSubscriberWorkItem>(true);
                dispatcher.Init();
                RootWorkItem.Items.AddNew<Publisher>().Publish(this.start);
            }
        }

        /// <summary>Publishes the start of a planning screen as the host does.</summary>
        private sealed class Publisher
        {
            [EventPublication("topic://DORVAFEN.UI.Event.StartEinzelerfassung", PublicationScope.Global)]
            public event EventHandler<EFWorkContextEventArgs> StartEinzelerfassung;

            public void Publish(EFWorkContextEventArgs start)
            {
                var handler = this.StartEinzelerfassung;
                if (handler != null)
                {
                    handler(this, start);
                }
            }
        }
    }
}
