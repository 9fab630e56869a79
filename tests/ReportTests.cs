// Reports: a calculation service or an entry screen's business objects hand their result table to
// the report builder (AuswertungErstellenAnzeigen), which fills the template of the Vorlagen
// folder and writes the file the caller names; an entry screen's evaluation (EF*BusinessObjects)
// gives the rows and totals of its items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAuflagen;
using Torderel.DORVAFEN.EFBetriebsvermoegen;
using Torderel.DORVAFEN.EFGegenlVerbindlichkeiten;
using Torderel.DORVAFEN.EFGrundvermoegen;
using Torderel.DORVAFEN.EFVorerwerbe;
using Torderel.DORVAFEN.EFWertpapiere;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.EFAuflagen;
using Torderel.DORVAFEN.Srv.EFBetriebsvermoegen;
using Torderel.DORVAFEN.Srv.EFGegenlVerbindlichkeiten;
using Torderel.DORVAFEN.Srv.EFGrundvermoegen;
using Torderel.DORVAFEN.Srv.EFVorerwerbe;
using Torderel.DORVAFEN.Srv.EFWertpapiere;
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
        public void EntryScreenReportHeaderShowsTheCaseOfTheStartContext()
        {
            var application = new ReportApplication();
            application.Init();
            var ordner = DataFolder.Create(DataFolder.NewPath(), "D_ER_GES.sql", "Beispieldaten.sql");
            var path = Environment.GetEnvironmentVariable("PATH");
            try
            {
                // As an entry screen leaves them: the data manager on the data folder, the report
                // going to the user's working folder; the desktop's handler here does nothing.
                application.RootWorkItem.Services.Get<IERXDataManager>().InitConnection(ordner, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
                application.RootWorkItem.Services.Get<IApplicationContext>().UserTempWorkingDirectory = ordner;
                File.Copy("/bin/true", Path.Combine(ordner, "xdg-open"));
                Environment.SetEnvironmentVariable("PATH", ordner);

                // The example data's plan case 1: the starting situation of 1 January 2026, owned by Max Muster.
                var text = application.RootWorkItem.Services.Get<IAuswertungErstellenAnzeigen>().ErzeugeEFAuswertung(
                    new WorkContextKeys { CurrentDataPath = ordner, IdMandantIntern = 1, IdPlanfall = 1 }, new EFGrundvermoegenBusinessObjects()).ToString();

                Assert.Contains("<td>Fallart</td><td>Ausgangslage</td>", text);
                Assert.Contains("<td>Max Muster, " + new DateTime(1952, 4, 12).ToString("d", CultureInfo.CurrentCulture) + "</td>", text);
                Assert.Contains("<td>Stichtag</td><td>" + new DateTime(2026, 1, 1).ToString("d", CultureInfo.CurrentCulture) + "</td>", text);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                application.Terminate();
                DataFolder.Delete(ordner);
            }
        }

        [Fact]
        public void LandReportSumsEachPropertyUnderItsLocationAsTheLandCalculationTakesIt()
        {
            // A domestic house of 300,000 (100,000 of it let for living) with a mortgage of 50,000
            // (20,000 of it on the let part), and a foreign house of 250,000.
            var grund = new EFGrundvermoegenBusinessObjects();
            var haus = new EFGrundDaten { ArtLageGrund = ArtLand.Inland, Steuerwert = 300000m, Verkehrswert = 320000m, DavonWohnzweckeSW = 100000m };
            haus.GetSchuldenListe().Add(new EFGrundvermoegenSchuldenZeile { Steuerwert = 50000m, DavonWohnzweckeSchuld = 20000m });
            grund.Gegenstaende.Add(haus);
            grund.Gegenstaende.Add(new EFGrundDaten { ArtLageGrund = ArtLand.Ausland, Steuerwert = 250000m });

            var summen = new Hashtable();
            grund.FillAusgabeListen(summen, new Dictionary<string, ArrayList>());

            var schluessel = new[] { "InlGrundOhneVzgdSatSw", "dInlGrundBeg13dSW_E", "InlGrundOhneVzgdSatVw", "SummeSchuldNiBegInlGrundSw", "dSchuldGrundvermInlandBeg13cSW_E", "AuslGrundOhneVzgdSatSw" };
            Assert.Equal(new object[] { 300000m, 100000m, 320000m, 30000m, 20000m, 250000m }, schluessel.Select(k => summen[k]));
        }

        [Fact]
        public void LandReportKeepsTheFullValueOfALandStoredWithoutExemption()
        {
            // A stored row without an exemption percentage is read with SteuerbefreitMit null.
            var grund = new EFGrundvermoegenBusinessObjects();
            grund.Gegenstaende.Add(new EFGrundDaten { ArtLageGrund = ArtLand.Inland, Steuerwert = 300000m, SteuerbefreitMit = null });

            var summen = new Hashtable();
            grund.FillAusgabeListen(summen, new Dictionary<string, ArrayList>());

            Assert.Equal(300000m, summen["InlGrundOhneVzgdSatSw"]);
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

        [Fact]
        public void ConditionsEvaluationGivesARowPerItemWithItsEntitledPersons()
        {
            var auswertung = new EFAuflagenBusinessObjects();
            auswertung.Gegenstaende.Add(new EFAuflagenDaten { Bezeichnung = "Pflege", Berechtigter = "Anna", ZweiterBerechtigter = "Paul", Steuerwert = 12000m });
            var zeilen = new Dictionary<string, ArrayList>();
            auswertung.FillAusgabeListen(new Hashtable(), zeilen);

            var zeile = (Hashtable)zeilen["GGST_ZEILE"].Cast<object>().Single();
            Assert.Equal(new object[] { "Pflege", "Anna", 12000m }, new[] { zeile["BEZEICH"], zeile["BERECHT"], zeile["STWERT"] });
        }

        [Fact]
        public void EvaluationsTakeTheEmptyItemOfAScreenWithoutItems()
        {
            // With no stored item a screen's list holds its empty item: that of the counter
            // performances without a beneficiary, that of the securities without values.
            var gegenleistungen = new EFGegenlVerbindlichkeitenBusinessObjects();
            gegenleistungen.Gegenstaende.Add(new EFGegenlVerbindlichkeitenDaten());
            var wertpapiere = new EFWertpapiereBusinessObjects();
            wertpapiere.Gegenstaende.Add(new EFWertpapiereDaten());
            var zeilen = new[] { new Dictionary<string, ArrayList>(), new Dictionary<string, ArrayList>() };
            gegenleistungen.FillAusgabeListen(new Hashtable(), zeilen[0]);
            wertpapiere.FillAusgabeListen(new Hashtable(), zeilen[1]);

            Assert.Single(zeilen[0]["GGST_ZEILE"]);
            Assert.Equal(0m, ((Hashtable)zeilen[1]["GGST_ZEILE"][0])["STWERT"]);
        }

        [Fact]
        public void BusinessAssetsReportPutsASettledBusinessUnderTheSettlementTotals()
        {
            // A domestic business settled at 50,000 (tax value 80,000, market value 90,000) and one
            // without settlement (tax value 300,000, market value 320,000).
            var betriebe = new EFBetriebsvermoegenBusinessObjects();
            betriebe.Gegenstaende.Add(new EFBetriebDaten { ArtLandBetrieb = ArtLand.Inland, Abfindungen = 50000m, Steuerwert = 80000m, Verkehrswert = 90000m });
            betriebe.Gegenstaende.Add(new EFBetriebDaten { ArtLandBetrieb = ArtLand.Inland, Steuerwert = 300000m, Verkehrswert = 320000m });

            var summen = betriebe.ErmittleInlandSummen();
            var schluessel = new[] { "InlBetriebOhneVzgdSatSw", "InlBetriebOhneVzgdSatVw", "AbfindBetriebOhneVzgdSatSw", "S_BETR_ABF_INL_ST", "S_BETR_ABF_INL_VK" };
            Assert.Equal(new object[] { 300000m, 320000m, 50000m, 80000m, 90000m }, schluessel.Select(k => summen[k]));
        }

        private sealed class ReportApplication : Application<WorkItem>
        {
            protected override void Start()
            {
            }
        }
    }
}
