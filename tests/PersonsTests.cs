// The persons program: its start reads the command line into the application context, and the
// persons screen's work item lists, adds, edits and deletes persons on a data folder made from the
// table schema and the program's example data (the owner married in community of accrued gains,
// his wife and two children).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using TORDEREL.ERBEX.ERProgCaller;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.EventModel;
using Xunit;

namespace Torderel.DORVAFEN.Tests
{
    public sealed class PersonsTests : IDisposable
    {
        private readonly string dataPath = DataFolder.NewPath();
        private readonly Program program;

        public PersonsTests()
        {
            DataFolder.Create(dataPath, "D_ER_GES.sql", "Beispieldaten.sql");

            // The program's start with a command line: client 1, plan case 1, scenario, owner 1, silent.
            program = StartProgram("1", "1", "1", "1", "1", dataPath);
        }

        /// <summary>The program's start with this command line, up to its shell.</summary>
        private static Program StartProgram(params string[] commandLine)
        {
            var started = (Program)Activator.CreateInstance(typeof(Program), true);
            typeof(Program).GetField("commandLineArguments", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, commandLine);
            started.Init();
            foreach (var step in new[] { "TryGetStartParametersFromCommandline", "CopyStartParameterToGlobalIntegrationContext" })
            {
                typeof(Program).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(started, null);
            }
            return started;
        }

        public void Dispose()
        {
            program.Terminate();
            DataFolder.Delete(dataPath);
        }

        /// <summary>The persons screen's work item as the shell starts it, with the persons it read.</summary>
        private QuotenPersonenWorkItem Start()
        {
            var workItem = program.RootWorkItem.WorkItems.AddNew<QuotenPersonenWorkItem>();
            workItem.Run();
            return workItem;
        }

        private static Dictionary<string, string> Quoten(QuotenPersonenWorkItem workItem)
        {
            return workItem.MaskenDaten.PersonenListe.ToDictionary(p => p.TheQuotenPerson.Vorname, p => p.GesetzlicheQuote);
        }

        /// <summary>A new person saved from the dialog, with its parents' ids (-1: none).</summary>
        private void Neu(string vorname, int idVater, int idMutter)
        {
            var neu = new PersonDialogMaskenDaten
            {
                PersonName = "Muster", PersonVorname = vorname, PersonGeburtsdatum = new DateTime(1930, 1, 1),
                Geschlecht = (short)Geschlecht.IsFemale, IsLebend = true, IdVater = idVater, IdMutter = idMutter
            };
            Start().OnPersonSpeichern(this, new DataEventArgs<PersonAnlegenEventArgs>(new PersonAnlegenEventArgs { PersonDialogMaskenDaten = neu, IsNeuanlage = true }));
        }

        /// <summary>A person changed in the edit panel below the list.</summary>
        private void Bearbeite(string vorname, Action<IPersonBearbeitenMaskenDaten> aenderung)
        {
            var workItem = Start();
            var person = workItem.MaskenDaten.PersonenListe.Single(p => p.TheQuotenPerson.Vorname == vorname).TheQuotenPerson;
            var daten = workItem.FillPersonBearbeitenMaskenDaten(person);
            aenderung(daten);
            workItem.OnPersonSpeichernNachBearbeiten(this, new DataEventArgs<PersonSpeichernNachBearbeitenEventArgs>(new PersonSpeichernNachBearbeitenEventArgs { PersonBearbeitenMaskenDaten = daten }));
        }

        private int Id(string vorname)
        {
            return Start().MaskenDaten.PersonenListe.Single(p => p.TheQuotenPerson.Vorname == vorname).TheQuotenPerson.DBIndex;
        }

        [Fact]
        public void StartParametersReachTheApplicationContext()
        {
            var context = program.RootWorkItem.Services.Get<IApplicationContext>();

            Assert.Equal(new object[] { 1, 1, true, 1, true, dataPath },
                new object[] { context.InternalClientNumber, context.IdPlanfall, context.IsSzenario, context.IdEigentuemer, context.IsSilent, context.DataPath });
        }

        [Fact]
        public void ProgramStartedByTheCallerReadsTheClientOfItsCommandLine()
        {
            // The host's caller starts the program beside it, visibly, for client 1's plan case 1 and owner 1.
            var caller = new CERProgCaller();
            var id = caller.CallQuotenOrignal(1, 1, 0, 1, 0, 0);
            // Its command line, once the started process runs the program.
            string[] commandLine;
            do
            {
                commandLine = File.ReadAllText("/proc/" + id + "/cmdline").Split('\0');
            }
            while (!commandLine.Any(a => a.EndsWith("QuotenApp.exe", StringComparison.Ordinal)));
            caller.CloseProcess(id);

            var started = StartProgram(commandLine.SkipWhile(a => !a.EndsWith("QuotenApp.exe", StringComparison.Ordinal)).Skip(1).Where(a => a.Length > 0).ToArray());
            var context = started.RootWorkItem.Services.Get<IApplicationContext>();
            Assert.Equal(new object[] { 1, 1, false, 1, false }, new object[] { context.InternalClientNumber, context.IdPlanfall, context.IsSzenario, context.IdEigentuemer, context.IsSilent });
            started.Terminate();
        }

        [Fact]
        public void ScreenListsThePersonsWithTheirStatutoryQuotas()
        {
            var quoten = Quoten(Start());

            Assert.Equal(new[] { "", "1 / 2", "1 / 4", "1 / 4" }, new[] { quoten["Max"], quoten["Erika"], quoten["Anna"], quoten["Paul"] });
        }

        [Fact]
        public void PersonAddedInTheDialogIsSavedAndTheChildrenShareTheirHalf()
        {
            var neu = new PersonDialogMaskenDaten
            {
                PersonName = "Muster", PersonVorname = "Lisa", PersonGeburtsdatum = new DateTime(1990, 5, 1),
                Geschlecht = (short)Geschlecht.IsFemale, IsLebend = true, IdVater = 1, IdMutter = 2
            };
            Start().OnPersonSpeichern(this, new DataEventArgs<PersonAnlegenEventArgs>(new PersonAnlegenEventArgs { PersonDialogMaskenDaten = neu, IsNeuanlage = true }));

            var quoten = Quoten(Start());
            Assert.Equal(new[] { "1 / 2", "1 / 6", "1 / 6", "1 / 6" }, new[] { quoten["Erika"], quoten["Anna"], quoten["Paul"], quoten["Lisa"] });
        }

        [Fact]
        public void PersonEditedInThePanelIsSavedAndADeadChildInheritsNothing()
        {
            var workItem = Start();
            var paul = workItem.FillPersonBearbeitenMaskenDaten((QuotenPerson)workItem.MaskenDaten.ThePersons.GetPerson(4));
            paul.IsLebend = false;
            workItem.OnPersonSpeichernNachBearbeiten(this, new DataEventArgs<PersonSpeichernNachBearbeitenEventArgs>(new PersonSpeichernNachBearbeitenEventArgs { PersonBearbeitenMaskenDaten = paul }));

            var quoten = Quoten(Start());
            Assert.Equal(new[] { "1 / 2", "1 / 2", "" }, new[] { quoten["Erika"], quoten["Anna"], quoten["Paul"] });
        }

        // The spouse's statutory share beside two children by the owner's property regime
        // (QuotenLogik.CalcQuoteGatteOrd1): under separation of property as much as each child
        // (§ 1931 Abs. 4 BGB), under community of property 1/4 with no quarter for accrued gains
        // (§ 1931 Abs. 1; § 1371 only for the community of accrued gains); for a marriage under
        // foreign law no statutory share of the spouse is computed.
        [Theory]
        [InlineData(Gueterstand.Guetertrennung, "1 / 3", "1 / 3")]
        [InlineData(Gueterstand.Guetergemeinschaft, "1 / 4", "3 / 8")]
        [InlineData(Gueterstand.NachAuslaendischemRecht, "", "1 / 2")]
        public void SpouseBesideTwoChildrenTakesTheShareOfThePropertyRegime(Gueterstand gueterstand, string gatte, string kind)
        {
            Bearbeite("Max", max => max.Gueterstand = (short)gueterstand);

            var quoten = Quoten(Start());
            Assert.Equal(new[] { gatte, kind, kind }, new[] { quoten["Erika"], quoten["Anna"], quoten["Paul"] });
        }

        // The married owner left alone: under foreign law, where no statutory shares are computed,
        // only the hint on it; under separation of property the missing spouse and the state as heir.
        [Theory]
        [InlineData(Gueterstand.NachAuslaendischemRecht, true, false, false)]
        [InlineData(Gueterstand.Guetertrennung, false, true, true)]
        public void OwnerWithoutSpouseAndHeirsGetsTheNotesOfThePropertyRegime(Gueterstand gueterstand, bool hinweis, bool gatteFehlt, bool fiskus)
        {
            Bearbeite("Max", max => max.Gueterstand = (short)gueterstand);
            foreach (var vorname in new[] { "Erika", "Anna", "Paul" })
            {
                Start().OnPersonenDelete(this, new DataEventArgs<int>(Id(vorname)));
            }

            var meldungen = (IQuotenPersonenMainViewMeldungen)Start().MaskenDaten;
            var gatte = meldungen.FamilienstandGatteErrorText.ToString();
            Assert.Equal(new[] { hinweis, gatteFehlt, fiskus },
                new[] { gatte.Contains("Ehen nach ausländischem Recht"), gatte.Contains("noch nicht erfasst"), meldungen.ErbfallGesamtErrorText.ToString().Contains("Fiskus") });
        }

        [Fact]
        public void FunctionOfTheComponentIsAskedOfTheAuthorization()
        {
            // The component's rights are loaded first; the stand-in's authorization grants none.
            Assert.False(program.RootWorkItem.Services.Get<INukoManager>().IsFunctionAllowed("WV001", "Bearbeiten"));
        }

        [Fact]
        public void UnknownOwnerIsAnsweredByTheScreensCheck()
        {
            var context = program.RootWorkItem.Services.Get<IApplicationContext>();
            context.InternalClientNumber = 99;
            context.IdEigentuemer = 11;

            Assert.Equal("Eigentümer unbekannt.", Assert.Throws<InvalidDataException>(() => Start()).Message);
        }

        [Fact]
        public void WithoutDescendantsTheSpouseTakesThreeQuartersBesideTheParents()
        {
            // Community of accrued gains, no children: the spouse takes 1/2 beside the second
            // order plus 1/4 for the accrued gains = 3/4; each parent half of the other 1/4 = 1/8.
            Neu("Karl", -1, -1);
            Neu("Gerda", -1, -1);
            Bearbeite("Max", max => { max.IdVater = Id("Karl"); max.IdMutter = Id("Gerda"); });
            Start().OnPersonenDelete(this, new DataEventArgs<int>(Id("Anna")));
            Start().OnPersonenDelete(this, new DataEventArgs<int>(Id("Paul")));

            var quoten = Quoten(Start());
            Assert.Equal(new[] { "3 / 4", "1 / 8", "1 / 8" }, new[] { quoten["Erika"], quoten["Karl"], quoten["Gerda"] });
        }

        [Fact]
        public void ChildWhoDisclaimsPassesHisShareToHisOwnChild()
        {
            // Paul's quarter of the children's half goes to his daughter Lena; Anna keeps her 1/4.
            Neu("Lena", Id("Paul"), -1);
            Bearbeite("Paul", paul => paul.IsAusschlagung = true);

            var quoten = Quoten(Start());
            Assert.Equal(new[] { "1 / 2", "1 / 4", "", "1 / 4" }, new[] { quoten["Erika"], quoten["Anna"], quoten["Paul"], quoten["Lena"] });
        }

        [Fact]
        public void WilledShareEnteredFieldByFieldInThePanelIsSavedAndReadBack()
        {
            // The panel saves after each field: the numerator alone counts as n/1 until the
            // denominator is entered.
            Bearbeite("Erika", erika => erika.GewillkuerteQuoteZaehler = 1);
            Bearbeite("Erika", erika => erika.GewillkuerteQuoteNenner = 2);

            var workItem = Start();
            var daten = workItem.FillPersonBearbeitenMaskenDaten((QuotenPerson)workItem.MaskenDaten.ThePersons.GetPerson(Id("Erika")));
            Assert.Equal(new int?[] { 1, 2 }, new[] { daten.GewillkuerteQuoteZaehler, daten.GewillkuerteQuoteNenner });
        }

        [Fact]
        public void WilledShareUnderStatutorySuccessionIsWarnedOf()
        {
            Bearbeite("Erika", erika => { erika.GewillkuerteQuoteZaehler = 1; erika.GewillkuerteQuoteNenner = 2; });

            Assert.Contains("gewillkürte Quoten erfasst", ((IQuotenPersonenMainViewMeldungen)Start().MaskenDaten).ErbeinsetzungWarnungText.ToString());
        }

        [Fact]
        public void WaiverShareStoredForAPersonIsKeptWhenThePersonsAreSavedAgain()
        {
            // Paul's waiver in favour of his descendants for half of his share, as stored; each
            // start of the screen reads the persons, computes their quotas and saves them all.
            Start();
            DataFolder.Execute(dataPath, "UPDATE PersAnkerBezieh SET ArtVerzicht = 1, ErbverzichtZaehler = 1, ErbverzichtNenner = 2 WHERE IdPerson = 4");
            Start();

            var paul = program.RootWorkItem.Services.Get<IERXDataManager>().ReadPersonAnkerBezieh(1, 1, -1, 4);
            Assert.Equal(new int?[] { 1, 1, 2 }, new int?[] { paul.ArtVerzicht, paul.ErbverzichtZaehler, paul.ErbverzichtNenner });
        }

        [Fact]
        public void AssetEntryOfAPersonIsFiledUnderThePlanCaseGiven()
        {
            // Anna (person 3) as donee of gift case 2 in plan case 1.
            var handler = program.RootWorkItem.Services.Get<IPersonenDatenHandler>();
            handler.InitContext(dataPath, 1, 1, -1);
            int idVermoegen = handler.CreateVermoegenVerwaltEintrag(1, 2, 3, ArtVermoegensEigentuemer.Beschenkter, 3, "Beschenkter", "20260101", Rechtstand.Ab96);

            var eintrag = program.RootWorkItem.Services.Get<IERXDataManager>().ReadVMVerwaltByIdMandantIntern(1).Single(v => v.IdVermoegen == idVermoegen);
            Assert.Equal(new[] { 1, 2, 3 }, new[] { eintrag.IdPlanFall, eintrag.IdVorgang, eintrag.IdPerson });
        }

        [Fact]
        public void PersonDeletedIsGoneAndTheOtherChildTakesTheChildrensHalf()
        {
            Start().OnPersonenDelete(this, new DataEventArgs<int>(4));

            var quoten = Quoten(Start());
            Assert.Equal(new[] { "Anna", "Erika", "Max" }, quoten.Keys.OrderBy(k => k).ToArray());
            Assert.Equal("1 / 2", quoten["Anna"]);
        }
    }
}
