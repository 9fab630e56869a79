// Reports: a calculation service hands its result table to the report builder (021
// AuswertungErstellenAnzeigen), which fills the service's template of the Vorlagen folder and
// writes the file the caller names; an entry screen's evaluation (021 EF*BusinessObjects) gives the
// rows and totals of its items.
using System;
using System.Globalization;
using System.IO;
using Torderel.DORVAFEN.EFVorerwerbe;
using Torderel.DORVAFEN.Srv.EFVorerwerbe;
using Torderel.DORVAFEN.Srv.Workflow;
using Torderel.Framework.ApplicationModel;
using Torderel.Framework.WorkItemModel;
using Xunit;

namespace Torderel.DORVAFEN.Tests
{
    public class ReportTests
    {
        [Fact]
        public void QuickInheritanceTaxReportShowsTheComputedValuesInPlaceOfItsPlaceholders()
        {
            var application = new ReportApplication();
            application.Init();
            var datei = Path.Combine(Path.GetTempPath(), "ErbStSchnell" + Guid.NewGuid().ToString("N") + ".htm");
            try
            {
                // A child (tax class I, born 1970) inherits a bank balance of 612,345.67 EUR on
                // 1 June 2024; the tax is 22,220 EUR (see ErbStCalculationTests).
                var service = application.RootWorkItem.Services.Get<IBerechnungErbStVorabService>();
                service.StartSchnellberechnungAndShow(4711, "Muster, Erika",
                    "SSTICHTAG#20240601#iSteuerklasse_E#1#iInterneSteuerklasse_E#2#iERW_BEZIEH_EGTR#2#ERW_GEBDAT#19700501#ZahlmitSW#612345.67#",
                    string.Empty, false, datei);

                var text = File.ReadAllText(datei);
                Assert.DoesNotMatch(@"\$\d\d\w+\$", text);
                Assert.Contains("Muster, Erika", text);
                Assert.Contains(22220m.ToString("N2", CultureInfo.CurrentCulture), text);
            }
            finally
            {
                application.Terminate();
                File.Delete(datei);
            }
        }

        [Fact]
        public void PriorAcquisitionsEvaluationShowsTheTaxTypedForEach()
        {
            // The prior acquisition's screen stores its field "zu entrichtende Steuer" as
            // SteuerwertVorerwerb; the evaluation's row and total show it.
            var auswertung = new EFVorerwerbeBusinessObjects();
            auswertung.Gegenstaende.Add(new EFVorerwerbeDaten { Bezeichnung = "Schenkung 2020", Steuerwert = 500000m, SteuerwertVorerwerb = 15000m });
            auswertung.Gegenstaende.Add(new EFVorerwerbeDaten { Bezeichnung = "Schenkung 2022", Steuerwert = 100000m });

            Assert.Equal(15000m, auswertung.ErmittleSummen()["dEntrichtSteuer_E"]);
        }

        private sealed class ReportApplication : Application<WorkItem>
        {
            protected override void Start()
            {
            }
        }
    }
}
