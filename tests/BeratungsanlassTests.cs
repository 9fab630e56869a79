// Consultation case: the work item of the new-case dialog with the case handler and the data
// manager the program registers, on a data folder made from the table schema D_ER_GES.sql. The dialog's
// controller hands its mask data to the work item through the State keys used here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.Beratungsanlass;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.UI.Beratungsanlass;
using Torderel.Framework.ApplicationModel;
using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel;
using Xunit;

namespace Torderel.DORVAFEN.Tests
{
    public sealed class BeratungsanlassTests : IDisposable
    {
        private readonly string dataPath = DataFolder.NewPath();
        private readonly Guid client = Guid.NewGuid();
        private readonly CaseApplication application = new CaseApplication();
        private readonly IApplicationContext context;
        private readonly BeratungsanlassWorkItem workItem;
        private readonly IBeratungsanlassMaskenDaten maske;

        public BeratungsanlassTests()
        {
            DataFolder.Create(dataPath, "D_ER_GES.sql");
            application.Init();
            var root = application.RootWorkItem;
            // The host's work context: the data folder and a client without a case.
            root.Services.Get<IIntegrationContextManager>().TryChangeContextValues(new Dictionary<string, object> { { "DataPath", dataPath }, { "ClientId", client.ToString() } });
            context = root.Services.Get<IApplicationContext>();
            context.InternalClientNumber = -1;
            workItem = root.WorkItems.AddNew<BeratungsanlassWorkItem>();
            // The mask data as the work item's Run and the dialog fill them for a new case.
            maske = root.Services.Get<IBeratungsanlassMaskenDaten>();
            maske.CallType = 1;
            maske.CentralClientGuid = client;
            maske.IdBeratungsanlass = 1;
            maske.FallBezeichnung = "Nachfolge Muster";
            maske.PersonName = "Muster";
            maske.PersonVorname = "Max";
            maske.PersonBirthdate = new DateTime(1952, 4, 12);
            maske.Geschlecht = (short)Geschlecht.IsMale;
            maske.Familienstand = (short)Familienstand.Ledig;
        }

        public void Dispose()
        {
            application.Terminate();
            DataFolder.Delete(dataPath);
        }

        [Fact]
        public void NewCaseSavedFromTheDialogIsReadBackWithItsOwner()
        {
            workItem.State["DORVAFEN.State.SaveMaskenDatenBeratungsanlass"] = maske;

            var daten = application.RootWorkItem.Services.Get<IERXDataManager>();
            var gelesen = daten.ReadBeratungsanlassBySddMandantGuid(client, 1);
            Assert.Equal("Nachfolge Muster", gelesen.FallBezeichnung);
            Assert.Equal(new object[] { 1, "Nachfolge Muster", gelesen.IdMandant, gelesen.IdBeratungsanlassIntern },
                new object[] { context.SerialNumber, context.FallBezeichnung, context.InternalClientNumber, context.IdBeratungsanlassIntern });
            var eigentuemer = daten.ReadPersonen(gelesen.IdMandant).Single();
            Assert.Equal(new object[] { "Muster", "Max", "19520412", (short)Geschlecht.IsMale }, new object[] { eigentuemer.Name, eigentuemer.Vorname, eigentuemer.GebDatum, eigentuemer.IsMaennlich });
        }

        [Fact]
        public void ChangedNameOfASavedCaseIsWrittenBack()
        {
            workItem.State["DORVAFEN.State.SaveMaskenDatenBeratungsanlass"] = maske;
            maske.CallType = 2;
            maske.FallBezeichnung = "Nachfolge Muster 2025";
            workItem.State["DORVAFEN.State.SaveMaskenDatenBeratungsanlass"] = maske;

            var daten = application.RootWorkItem.Services.Get<IERXDataManager>();
            Assert.Equal("Nachfolge Muster 2025", daten.ReadBeratungsanlassBySddMandantGuid(client, 1).FallBezeichnung);
            Assert.Single(daten.ReadBeratungsanlaesse());
        }

        [Fact]
        public void NumberCheckAnswersEmptyTakenOrFree()
        {
            workItem.State["DORVAFEN.State.SaveMaskenDatenBeratungsanlass"] = maske;
            // A second new case of the same client.
            context.SerialNumber = 0;
            var codes = new[] { 0L, 1L, 2L }.Select(nummer =>
            {
                maske.IdBeratungsanlass = nummer;
                workItem.State["DORVAFEN.State.CheckIdBeratungsanlass"] = maske;
                return (string)workItem.State["DORVAFEN.State.EnableBeratungsanlassNeuOkButton"];
            });
            Assert.Equal(new[] { "3", "1", "0" }, codes.ToArray());
        }

        [Theory]
        [InlineData(true, 1)]
        [InlineData(false, 0)]
        public void ClosedDialogBringsTheStartPageOnlyAfterASave(bool save, int startPages)
        {
            // The dialog asks for the shell work item, which the persons program registers.
            application.RootWorkItem.Services.Add<IShellWorkItem>(application.RootWorkItem.WorkItems.AddNew<MainWorkItem>());
            var startPage = application.RootWorkItem.Items.AddNew<StartPageListener>();
            using (var timer = new Timer { Interval = 300 })
            {
                // As the user: the case saved or not, the dialog closed, the message "no case saved" confirmed.
                timer.Tick += (s, e) =>
                {
                    if (save) workItem.State["DORVAFEN.State.SaveMaskenDatenBeratungsanlass"] = maske;
                    save = false;
                    if (Application.OpenForms.Count > 0) Application.OpenForms[Application.OpenForms.Count - 1].Close();
                };
                timer.Start();
                workItem.Run("Beratung", "Fall");
                // The quit that Application.Exit leaves for the next message loop of this thread.
                Application.DoEvents();
            }
            Assert.Equal(startPages, startPage.Count);
        }

        /// <summary>Takes the start page topic, as the program's dispatcher does.</summary>
        private sealed class StartPageListener
        {
            public int Count;

            [EventSubscription("topic://DORVAFEN.Event.Workflow.StartPageShow")]
            public void OnStartPage(object sender, EventArgs e) => Count++;
        }

        private sealed class CaseApplication : Application<UIWorkItem>
        {
            protected override void Start()
            {
            }
        }
    }
}
