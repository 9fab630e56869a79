// The calculations a host starts through the calculation entry (Srv.Interop.DorvafenCalculations). Each
// StartXxx method checks the licence, which stays in force (it refuses here); behind the check it
// takes its service from the root work item of the framework that InitTorderelFramework started and
// calls it. These tests begin just behind the check: the framework started as InitTorderelFramework
// starts it (SOLVERIAServiceBase.Initialize: PlugInLoading with the package DORVAFEN.COM.Package),
// each service taken from its root work item and called with the context its StartXxx method builds,
// on one stored case (Berechnungsfall.sql). Reports are formatted in the current culture.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH;
using Torderel.DORVAFEN.Srv.Interop;
using Torderel.DORVAFEN.Srv.Workflow;
using Torderel.DORVAFEN.UI.UIBeg13abUnternehmensVermEUGmbHService;
using Torderel.DORVAFEN.UI.Workflow;
using Torderel.DORVAFEN.Workflow;
using Torderel.Framework.PresentationModel;
using Xunit;

namespace Torderel.DORVAFEN.Tests
{
    public sealed class CalculationServiceTests : IClassFixture<CalculationServiceTests.Fall>
    {
        private readonly Fall fall;

        public CalculationServiceTests(Fall fall)
        {
            this.fall = fall;
        }

        /// <summary>The stored case in its data folder and the framework started over it, once for all tests.</summary>
        public sealed class Fall : IDisposable
        {
            public readonly string DataPath = DataFolder.Create(DataFolder.NewPath(), "D_ER_GES.sql", "Beispieldaten.sql", "Berechnungsfall.sql");
            private readonly PlugInLoading framework = new PlugInLoading("DORVAFEN.COM.Package");

            public Fall()
            {
                framework.BeginRun();
            }

            public UIWorkItem RootWorkItem => framework.RootWorkItem;

            public void Dispose()
            {
                framework.EndRun();
                DataFolder.Delete(DataPath);
            }
        }

        /// <summary>
        /// The service called as StartXxx calls it (client 1, plan case 1, owner 1; StartNachlass,
        /// StartReinwert and StartNachlassanalyse name no person: -1); its result map and report.
        /// </summary>
        private (string Map, string Bericht) Berechne<T>(int idVorgang, int idPerson, ArtVorgang artVorgang = ArtVorgang.Erbschaft) where T : IERXBerechnungService
        {
            var service = fall.RootWorkItem.Services.Get<T>();
            var datei = Path.Combine(fall.DataPath, typeof(T).Name + ".htm");
            service.BerechneAndShow(new WorkContextKeys { ArtVorgang = artVorgang, CurrentDataPath = fall.DataPath, IdMandantIntern = 1, IdPlanfall = 1,
                IdVorgang = idVorgang, IdPerson = idPerson, IdAnkerperson = 1 }, datei);
            return (service.MinimalResultAsMap(), File.ReadAllText(datei));
        }

        /// <summary>A figure of a report as its template shows it beside its name.</summary>
        private static string Zeile(string name, decimal wert)
        {
            return name + "</td><td class=\"b\">" + wert.ToString("N2", CultureInfo.CurrentCulture);
        }

        [Fact]
        public void NachlassIsTheOwnersAccountWithoutTheOneGivenAwayInHisLifetime()
        {
            // 2,010,300 + 450,000 less the call-money account given to Anna (gift case 2) = 2,010,300
            Assert.Contains("dZuVerteilNachlassNA;2010300;", Berechne<IBerechnungNachlassService>(1, -1).Map);
        }

        [Fact]
        public void ReinwertIsTheEstateLessTheLumpSumForEstateCosts()
        {
            // 2,010,300 less the lump sum of 10,300 (§ 10 Abs. 5 Nr. 3) = 2,000,000
            Assert.Contains("dReinwertDesNachlRW;2000000", Berechne<IBerechnungReinwertService>(1, -1).Map);
        }

        [Fact]
        public void ReinwertIsNotComputedWhileAHoldingLacksItsAdministrativeAssetsBand()
        {
            // Two holdings in companies not listed: the first without its band of administrative assets, the second up to 20 %
            DataFolder.Execute(fall.DataPath, "INSERT INTO AntKapGNN (IdRecSet,IdMandant,IdVermoegen,IsPauschalwert,IdGgst,Bezeich,StWert,VKWert,Waehrung,IsVerwaltVermGr50Proz) " +
                "VALUES (2,1,1,0,1,'A GmbH',100000,100000,100,0),(3,1,1,0,2,'B GmbH',100000,100000,100,1)");
            try
            {
                Assert.Contains("Keine Angabe vorhanden", Berechne<IBerechnungReinwertService>(1, -1).Bericht);
            }
            finally
            {
                DataFolder.Execute(fall.DataPath, "DELETE FROM AntKapGNN WHERE IdVermoegen = 1");
            }
        }

        [Fact]
        public void ErbStOfAChildIsTheTaxOnItsQuarterAboveTheAllowance()
        {
            // Anna: 2,000,000 x 1/4 = 500,000, less 400,000 (§ 16) = 100,000, at 11 % (class I up to 300,000) = 11,000
            Assert.Contains("SteuerZuEntrichten;11000;", Berechne<IBerechnungErbStService>(1, 3).Map);
        }

        [Fact]
        public void ErbStOfAChildIsReducedForAMultipleAcquisitionAsItsScreenStoresIt()
        {
            // Anna's asset set and her acquisition from an uncle as the screen stores it: the current value
            // 120,000 in StWert (VermAktuell empty), debts 20,000; on 15 March 2022 150,000 less 30,000, taxed 9,000
            DataFolder.Execute(fall.DataPath, "INSERT INTO VMVerwalt VALUES (1,1,1,3,2,4,3,'20260101',1,8,NULL);" +
                "INSERT INTO MehrfacheErwerbe VALUES (1,1,2,0,1,'Onkel',120000,0,100,NULL,NULL,20000,150000,30000,9000,'202203150000',0)");
            try
            {
                // lower net value 100,000 of 502,575 (500,000 and the costs' share of 2,575) = 19.90 % of 11,000 = 2,189;
                // 3 full years, so the 4th (§ 27 Abs. 1): 35 % = 767 (cap: 35 % of 9,000); 11,000 - 767 = 10,233
                Assert.Contains("SteuerZuEntrichten;10233;", Berechne<IBerechnungErbStService>(1, 3).Map);
            }
            finally
            {
                DataFolder.Execute(fall.DataPath, "DELETE FROM MehrfacheErwerbe; DELETE FROM VMVerwalt WHERE IdVermoegen = 2");
            }
        }

        [Fact]
        public void SchenkStOfAChildIsTheTaxOnTheGiftAboveTheAllowance()
        {
            // Anna's call-money account: 450,000 less 400,000 = 50,000, at 7 % = 3,500
            Assert.Contains("SteuerZuEntrichten;3500;", Berechne<IBerechnungSchenkStService>(2, 3, ArtVorgang.Schenkung).Map);
        }

        [Fact]
        public void SchenkStOfADoneeCountsItsOwnCapitalValueAsSecondPartyOfAUsufruct()
        {
            // Anna's assets in gift case 2 hold a residence right (tax value 200,000) whose first
            // party Erika has no capital value entered and whose second party Anna has 50,000.
            DataFolder.Execute(fall.DataPath, "INSERT INTO VMVerwalt VALUES (1,1,2,3,6,5,3,'20250601',1,8,NULL);" +
                "INSERT INTO SchNiessbrauch VALUES (1,1,6,0,1,'Wohnrecht',200000,200000,100,NULL,NULL,NULL,2,0,3,0,50000,0,0,0,0,NULL,0,NULL)");
            try
            {
                // 450,000 + her capital value of 50,000 = 500,000, less 400,000 = 100,000, at 11 % = 11,000
                Assert.Contains("SteuerZuEntrichten;11000;", Berechne<IBerechnungSchenkStService>(2, 3, ArtVorgang.Schenkung).Map);
            }
            finally
            {
                DataFolder.Execute(fall.DataPath, "DELETE FROM SchNiessbrauch; DELETE FROM VMVerwalt WHERE IdVermoegen = 6");
            }
        }

        [Fact]
        public void ZugewinnReportShowsTheNotionalEqualisationClaim()
        {
            // Max's gain 2,010,300 - 10,300 = 2,000,000, Erika's 400,000 - 0; half the difference = 800,000
            Assert.Contains(Zeile("FiktAusglFord", 800000), Berechne<IBerechnungZugewinnService>(1, 2).Bericht);
        }

        [Fact]
        public void PersZuwendBelastReportShowsTheChildsShareOfTheEstate()
        {
            // Anna: 2,010,300 x 1/4 = 502,575
            Assert.Contains(Zeile("PAnteilAmNachlassVw", 502575), Berechne<IBerechnungPersZuwendBelastService>(1, 3).Bericht);
        }

        [Fact]
        public void ErbStBelastungReportShowsTheTaxOfAllHeirs()
        {
            // Erika: 1,000,000 less the tax-free equalisation claim of 800,000 (§ 5), 500,000 (§ 16) and
            // 256,000 (§ 17): no tax; Anna and Paul 11,000 each: 22,000
            Assert.Contains(Zeile("GesamtbelastungErbStAlle", 22000), Berechne<IBerechnungErbStGesamtbelastungService>(1, 3).Bericht);
        }

        [Fact]
        public void SchenkStBelastungReportShowsTheTaxOfTheGift()
        {
            // Anna's gift taxed at 3,500 (see above); the others receive nothing in gift case 2
            Assert.Contains(Zeile("SummeSteuerBeruecksichtigungPara23", 3500),
                Berechne<IBerechnungSchenkStGesamtbelastungService>(2, 3, ArtVorgang.Schenkung).Bericht);
        }

        [Fact]
        public void BelastungsvergleichReportShowsTheTaxOfInheritanceAndGiftTogether()
        {
            // inheritance tax 22,000 + gift tax 3,500 = 25,500
            Assert.Contains(Zeile("Zu zahlende Steuer gesamt", 25500), Berechne<IBerechnungBelastungungsvergleichService>(1, 3).Bericht);
        }

        [Fact]
        public void NachlassanalyseReportShowsTheCompulsoryShareOfAChild()
        {
            // A child's row: compulsory quota 1/8 (half its quota), share 502,575,
            // compulsory share 2,010,300 x 1/8 = 251,287.50, in whole euros 251,287
            Assert.Contains(Zeile(Zeile("8", 502575), 251287), Berechne<IBerechnungNachlassanalyseService>(1, -1).Bericht);
        }

        [Fact]
        public void Beg13abDialogSavesTheFavouredValueOfTheSharesLessTheTaxableAdministrativeAssets()
        {
            // StartBeg13abUnternehmensVermEUGmbH, not silent: the dialog for the shares of plan case 2
            // opens; the user enters the company's value and its securities and presses OK.
            var service = fall.RootWorkItem.Services.Get<IBeg13abUnternehmensVermEUGmbHService>();
            var timer = new Timer { Interval = 200 };
            var eingegeben = false;
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.Find("btnOK", true).Any());
                if (dialog == null) return;
                if (eingegeben)
                {
                    // Still open: an entry was refused with a message. All is closed, so the test fails and does not hang.
                    foreach (var form in Application.OpenForms.Cast<Form>().Reverse().ToList()) form.Close();
                    return;
                }
                eingegeben = true;
                dialog.BeginInvoke(new Action(() =>
                {
                    Eingeben(dialog, "txtGemeinerWertDesBetriebsVerm", "3000000");
                    Eingeben(dialog, "txtWertpapiere", "600000");
                    ((Button)dialog.Controls.Find("btnOK", true)[0]).PerformClick();
                }));
            };
            timer.Start();
            service.OpenDialog(fall.RootWorkItem, new WorkContextKeys { CurrentDataPath = fall.DataPath, IdMandantIntern = 1, IdPlanfall = 2, IdVermoegen = 5 },
                (int)ArtGegenstand.NiNoAntKapitalGesellschaften, 1, Path.Combine(fall.DataPath, "Beg13ab.xml"));
            timer.Dispose();

            // Administrative assets 600,000 (20 % of 3,000,000, below 90 %); harmless: 10 % of
            // 3,000,000 - 600,000 = 240,000 (§ 13b Abs. 7); taxable 360,000; favoured
            // 3,000,000 - 360,000 = 2,640,000
            Assert.Contains("BegVerm13a;2640000;", service.MinimalResultAsMap());
        }

        [Fact]
        public void Beg13abShowsTheSbvSharesWithoutTheLinesOfSubordinateAndReinvestedAssets()
        {
            // A partner's half share of a partnership worth 1,000,000; in his special business
            // assets shares in a company of 100,000, and as many held for less than two years, none
            // from subordinate companies, none reinvested.
            var zeilen = Beg13abZeilen(new Beg13abUnternehmensVermEUGmbHInput { Rechtsform = ArtUnternehmen.Personengesellschaft,
                GemeinerWertDesBetriebsVerm = 1000000, AnteilZaehler = 1, AnteilNenner = 2, AnteileAnKapGesSBV = 100000, AnteileAnKapGesSBV_JuVV = 100000 });

            foreach (var block in new[] { "VVSBV_", "JVVSBV_" })
            {
                Assert.Contains(block + "ANTEILE_AN_KAPGES", zeilen);
                Assert.DoesNotContain(block + "ANTEILIGES_VERWALTVERM_AUS_NACHGEORDNETEN_GESELLSCHAFTEN", zeilen);
                Assert.DoesNotContain(block + "VERWALTVERM_DAS_INNERHALB_VON_ZWEI_JAHREN_AB_STICHTAG_INVESTIERT_WURDE", zeilen);
            }
        }

        [Fact]
        public void Beg13abShowsTheFinancialMeansTotalWithTheSubordinateCompaniesFinancialMeans()
        {
            // A sole business worth 1,000,000 with holdings in subordinate companies whose
            // financial means of 100,000 are its only ones.
            var zeilen = Beg13abZeilen(new Beg13abUnternehmensVermEUGmbHInput { Rechtsform = ArtUnternehmen.Einzelunternehmen,
                GemeinerWertDesBetriebsVerm = 1000000, IsBeteiligungAnNachgeordnetenGesellschaften = true, FinanzmittelNachgeordneterGesellschaften = 100000 });

            Assert.Contains("FM_FINANZMITTEL_NACHGEORDNETER_GESELLSCHAFTEN", zeilen);
            Assert.Contains("FM_TITEL_FINANZMITTEL", zeilen);
            Assert.Contains("FM_SUMMENSTRICH", zeilen);
            Assert.Contains("FM_FINANZMITTEL_NACH_PARA_13B_ABS4_NR5_ERBSTG", zeilen);
        }

        /// <summary>
        /// The calculation of favoured business assets run by its service as the program runs it
        /// (BerechneSilent); the keys of the text lines its result shows, without their prefix.
        /// </summary>
        private string[] Beg13abZeilen(Beg13abUnternehmensVermEUGmbHInput input)
        {
            const string Praefix = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_";
            var service = fall.RootWorkItem.Services.Get<IBerechnungBeg13abUnternehmensVermEUGmbHService>();
            service.BerechneSilent(input);
            return service.BerechneteWerte.BerechneteWerteHash.Keys.Cast<string>().Where(key => key.StartsWith(Praefix, StringComparison.Ordinal))
                .Select(key => key.Substring(Praefix.Length)).ToArray();
        }

        [Fact]
        public void ObligationScreenShowsTheCapitalValueOfEachBeneficiary()
        {
            // The host starts the entry screen of recurring obligations for Anna as a donee; her
            // assets (set 2) hold an annuity of 6,000 a year worth 30,000 to Max and 20,000 to Erika.
            var dataPath = DataFolder.Create(DataFolder.NewPath(), "D_ER_GES.sql", "Beispieldaten.sql");
            DataFolder.Execute(dataPath, "INSERT INTO VMVerwalt VALUES (1,1,1,3,2,5,3,'20260101',1,8,NULL);"
                + "INSERT INTO SchVerpfWieNuLei VALUES (1,1,2,0,1,'Rente',50000,50000,100,'202601011200',6000,0,1,2,30000,20000);");
            var angezeigt = new string[0];
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var maske = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.Find("txtKapWertBer1", true).Any());
                if (maske != null) angezeigt = new[] { "txtKapWertBer1", "txtKapWertBer2" }.Select(feld => maske.Controls.Find(feld, true)[0].Text).ToArray();
                // Closed with any message it shows: here no user's settings folder takes the grid's layout.
                foreach (var form in Application.OpenForms.Cast<Form>().Reverse().ToList()) form.Close();
            };
            timer.Start();
            ((DORVAFENEvents)fall.RootWorkItem.Services.Get<IUIEventSubscriberWorkItem>(true)).OnStartEinzelerfassung(this, new EFWorkContextEventArgs
            {
                WorkContext = new WorkContextKeys { ArtVorgang = ArtVorgang.Schenkung, CurrentDataPath = dataPath, IdMandantIntern = 1, IdPlanfall = 1,
                    IdVorgang = 1, IdPerson = 3, IdAnkerperson = 1 },
                IdArtEinzelerfassung = ArtGegenstand.SchenkVerpflichtungenWiederkehrend, IdTask = DORVAFENDialogTask.StarteEF,
            });
            timer.Dispose();
            DataFolder.Delete(dataPath);

            Assert.Equal(new[] { 30000, 20000 }.Select(wert => wert.ToString("N0", CultureInfo.CurrentCulture)), angezeigt);
        }

        /// <summary>Types a value into a field of the dialog, on its tab page.</summary>
        private static void Eingeben(Form dialog, string feld, string wert)
        {
            var textBox = dialog.Controls.Find(feld, true)[0];
            var seite = textBox.Parent;
            while (!(seite is TabPage)) seite = seite.Parent;
            ((TabControl)seite.Parent).SelectedTab = (TabPage)seite;
            textBox.Text = wert;
            textBox.DataBindings["Text"].WriteValue();
        }
    }
}
