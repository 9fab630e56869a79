// Data managers (DORVAFENDataManager and its per-area managers) and an entry screen's data
// handler, taken from the services the program registers, on a data folder made from the table
// schema D_ER_GES.sql.
using System;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAndKoerperlGegenstaende;
using Torderel.DORVAFEN.EFBesAufwendungen;
using Torderel.DORVAFEN.EFGrundvermoegen;
using Torderel.DORVAFEN.EFHausrat;
using Torderel.DORVAFEN.EFHinzurechnungen;
using Torderel.DORVAFEN.EFKostenGebuehren;
using Torderel.DORVAFEN.EFMehrfacheErwerbe;
using Torderel.DORVAFEN.EFNiessbrauchWohnrecht;
using Torderel.DORVAFEN.EFNotierteAnteile;
using Torderel.DORVAFEN.EFVorerwerbe;
using Torderel.DORVAFEN.Srv.Beratungsanlass;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.ApplicationModel;
using Torderel.Framework.WorkItemModel;
using Xunit;

namespace Torderel.DORVAFEN.Tests
{
    public sealed class DataManagerTests : IDisposable
    {
        private const int Mandant = 7;
        private readonly string dataPath = DataFolder.NewPath();
        private readonly DataApplication application = new DataApplication();

        /// <summary>
        /// Only the table schema is loaded, without example data, so every table starts empty; the
        /// id values 1 and 2 and the Single and Empty assertions in the tests rely on that.
        /// </summary>
        public DataManagerTests()
        {
            DataFolder.Create(dataPath, "D_ER_GES.sql");
            application.Init();
        }

        /// <summary>
        /// The application is terminated before its folder goes; DataFolder.Delete ignores an
        /// IOException, so a file still held open leaves the folder behind instead of failing the
        /// test.
        /// </summary>
        public void Dispose()
        {
            application.Terminate();
            DataFolder.Delete(dataPath);
        }

        /// <summary>
        /// Resolves the manager from the application's root services and points its connection at
        /// this test's folder. Entry screen data handlers are not set up here; they get the folder
        /// through WorkContextKeys.CurrentDataPath with each call.
        /// </summary>
        private T Manager<T>() where T : ISqlCommandHandler
        {
            var manager = application.RootWorkItem.Services.Get<T>();
            manager.InitConnection(dataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");
            return manager;
        }

        [Fact]
        public void HausratIsWrittenChangedAndDeleted()
        {
            // In the Write and Read calls, the second argument is the client and the third is the
            // id of the assets the item belongs to.
            var hausrat = Manager<IERXDataManagerHausrat>();
            // WriteHausrat returns the saved object with its ids set, and that object is reused
            // below for the update and the delete.
            var sofa = hausrat.WriteHausrat(new EFHausratDaten { Bezeichnung = "Sofa", Steuerwert = 1000m, Verkehrswert = 1200m }, Mandant, 3);

            var gelesen = hausrat.ReadHausrat(Mandant, 3).Single();
            // Waehrung is not set on the written object but reads back as 100, so the write
            // supplies that value itself.
            Assert.Equal(new object[] { "Sofa", 1000m, 1200m, (short)100 }, new object[] { gelesen.Bezeich, gelesen.StWert, gelesen.VKWert, gelesen.Waehrung });

            sofa.Bezeichnung = "Sofa und Sessel";
            sofa.Steuerwert = 1500m;
            // Writing the same object again updates its row rather than adding one; the
            // Assert.Single below checks that no second row appears.
            hausrat.WriteHausrat(sofa, Mandant, 3);
            // The overload with an item id reads one item instead of the list.
            gelesen = hausrat.ReadHausrat(Mandant, 3, sofa.IdGegenstand);
            Assert.Equal("Sofa und Sessel", gelesen.Bezeich);
            Assert.Equal(1500m, gelesen.StWert);
            Assert.Single(hausrat.ReadHausrat(Mandant, 3));

            hausrat.DeleteHausrat(Mandant, 3, sofa.IdGegenstand);
            Assert.Empty(hausrat.ReadHausrat(Mandant, 3));
        }

        [Fact]
        public void NewHausratGetsTheNextRecordIdAndTheNextItemIdOfItsAssets()
        {
            var hausrat = Manager<IERXDataManagerHausrat>();
            // The writes alternate between assets 3 and 4. If the first gets record id n, the
            // other assets' item gets n+1 and the second item gets n+2, because record ids count
            // across the whole table. Item ids count per assets: 1 and 2 under assets 3, and 1
            // under assets 4.
            var erster = hausrat.WriteHausrat(new EFHausratDaten { Bezeichnung = "Tisch" }, Mandant, 3);
            var andereVermoegen = hausrat.WriteHausrat(new EFHausratDaten { Bezeichnung = "Schrank" }, Mandant, 4);
            var zweiter = hausrat.WriteHausrat(new EFHausratDaten { Bezeichnung = "Stuhl" }, Mandant, 3);

            Assert.Equal(new[] { erster.IdRecSet + 1, erster.IdRecSet + 2 }, new[] { andereVermoegen.IdRecSet, zweiter.IdRecSet });
            Assert.Equal(new[] { 1, 2 }, hausrat.ReadHausrat(Mandant, 3).Select(h => h.IdGgst).OrderBy(i => i));
            Assert.Equal(1, andereVermoegen.IdGegenstand);
        }

        [Fact]
        public void NotierteAnteileAreSavedWithTheirDebtAndTheColumnsNoScreenFillsReadAsZero()
        {
            var anteile = Manager<IERXDataManagerNotierteAnteile>();
            var aktie = new EFNotierteAnteileDaten { Bezeichnung = "Test AG", Steuerwert = 1000m, Verkehrswert = 1200m };
            // The debt is added to the item's debt list before the write, and the write stores it
            // along with the item.
            aktie.GetSchuldenListe().Add(new EFNotierteAnteileSchuldenZeile { Bezeichnung = "Lombard", Verkehrswert = 300m, Glaeubiger = "Bank" });
            anteile.WriteNotierteAnteile(aktie, Mandant, 3);

            var gelesen = anteile.ReadNotierteAnteile(Mandant, 3).Single();
            // The three flags are never set on the data object, and the assertion requires them to
            // read back as 0 rather than null.
            Assert.Equal(new object[] { "Test AG", 1000m, (short)0, (short)0, (short)0 },
                new object[] { gelesen.Bezeich, gelesen.StWert, gelesen.IsVerwaltVermGr50Proz, gelesen.GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen, gelesen.IsHandeingabe });
            // Debts are found by assets, item id and item kind; the kind is cast to short for the
            // read.
            var schuld = anteile.ReadSchuldZuGegenstand(Mandant, 3, gelesen.IdGgst, (short)ArtGegenstand.NoAntKapitalGesellschaften).Single();
            Assert.Equal(new object[] { "Lombard", 300m, "Bank" }, new object[] { schuld.Bezeich, schuld.VKWert, schuld.Glaeubiger });
        }

        [Fact]
        public void LandIsSavedWithItsLandRegisterAndItsDebtsShareAndParts()
        {
            var grundvermoegen = Manager<IERXDataManagerGrundvermoegen>();
            // IsLuFBetrieb true is stored as IsLuFGrund 1; DavonBetriebsvermoegenSW reads back as
            // DavonBvsw.
            var haus = new EFGrundDaten { Bezeichnung = "Haus", Grundbuch = "Bl. 42", IsLuFBetrieb = true, DavonBetriebsvermoegenSW = 50m };
            // Only the share's denominator is given. The read below expects numerator 1, so a
            // missing numerator is stored as 1; DavonWohnzweckeSchuld comes back as
            // DavonWohnVermietet.
            haus.GetSchuldenListe().Add(new EFGrundvermoegenSchuldenZeile { Bezeichnung = "Hypothek", Verkehrswert = 900m, AnteilNennerSchuld = 2, DavonWohnzweckeSchuld = 400m });
            grundvermoegen.WriteGrundvermoegen(haus, Mandant, 3);

            var gelesen = grundvermoegen.ReadGrundvermoegen(Mandant, 3).Single();
            Assert.Equal(new object[] { "Bl. 42", (short)1, 50m }, new object[] { gelesen.GrundBuch, gelesen.IsLuFGrund, gelesen.DavonBvsw });
            var schuld = grundvermoegen.ReadSchuldZuGegenstand(Mandant, 3, gelesen.IdGgst, (short)ArtGegenstand.Grund).Single();
            Assert.Equal(new object[] { 1, 2, 400m }, new object[] { schuld.AnteilZaehler, schuld.AnteilNenner, schuld.DavonWohnVermietet });
        }

        [Fact]
        public void DebtsAfterADebtWithoutADescriptionAreSavedToo()
        {
            var grundvermoegen = Manager<IERXDataManagerGrundvermoegen>();
            var haus = new EFGrundDaten { Bezeichnung = "Haus" };
            // The middle debt has an empty description; only the one after it tests that the write
            // goes on past it.
            foreach (string bezeichnung in new[] { "Hypothek", "", "Darlehen" })
            {
                haus.GetSchuldenListe().Add(new EFGrundvermoegenSchuldenZeile { Bezeichnung = bezeichnung, Verkehrswert = 100m });
            }
            grundvermoegen.WriteGrundvermoegen(haus, Mandant, 3);

            // The return value of WriteGrundvermoegen is ignored and haus.IdGegenstand is used
            // instead, so the write sets the id on the object it is given.
            var schulden = grundvermoegen.ReadSchuldZuGegenstand(Mandant, 3, haus.IdGegenstand, (short)ArtGegenstand.Grund);
            // The blank debt is not stored and the other two are; they are sorted because the read
            // order is not fixed.
            Assert.Equal(new[] { "Darlehen", "Hypothek" }, schulden.Select(s => s.Bezeich).OrderBy(b => b));
        }

        [Fact]
        public void MehrfacherErwerbIsSavedWithAllItsFiguresAndDeleted()
        {
            var erwerbe = Manager<IERXDataManagerMehrfacheErwerbe>();
            var erwerb = erwerbe.WriteMehrfacheErwerbe(new EFMehrfacheErwerbeDaten { Bezeichnung = "Onkel", Steuerwert = 300m,
                SchuldenAktuell = 10m, VermErsterwerb = 200m, SchuldenErsterwerb = 5m, SteuerErsterwerb = 15m }, Mandant, 3);

            var gelesen = erwerbe.ReadMehrfacheErwerbe(Mandant, 3).Single();
            // The read columns are nullable decimals, hence the decimal? array.
            Assert.Equal(new decimal?[] { 300m, 10m, 200m, 5m, 15m },
                new[] { gelesen.StWert, gelesen.SchuldenAktuell, gelesen.VermErsterwerb, gelesen.SchuldenErsterwerb, gelesen.SteuerErsterwerb });

            erwerbe.DeleteMehrfacheErwerbe(Mandant, 3, erwerb.IdGegenstand);
            Assert.Empty(erwerbe.ReadMehrfacheErwerbe(Mandant, 3));
        }

        [Fact]
        public void MehrfacherErwerbIsReadWithTheYearsFromItsFirstAcquisitionToTheCaseDate()
        {
            StoreCase();
            // Written under assets 2, which StoreCase gives to person 3 of case 1, so the handler
            // below finds it through Fall(3).
            Manager<IERXDataManagerMehrfacheErwerbe>().WriteMehrfacheErwerbe(new EFMehrfacheErwerbeDaten { Bezeichnung = "Onkel", DatumErsterwerb = new DateTime(2022, 3, 15) }, Mandant, 2);

            // Counted as the inheritance tax calculation counts them: 3 full years to 1 January 2026, and one more.
            var gelesen = application.RootWorkItem.Services.Get<IEFMehrfacheErwerbeDataHandler>().FillMehrfacheErwerbeListe(Fall(3)).Single();
            Assert.Equal(4, gelesen.AnzahlJahre);
        }

        [Fact]
        public void HinzurechnungIsIndexedToTheCaseEndIndex()
        {
            StoreCase();
            // Assets 3 belong to person 2 in StoreCase, so this addition is read through Fall(2).
            Manager<IERXDataManagerHinzurechnungen>().WriteHinzurechnungen(new EFHinzurechnungenDaten { Bezeichnung = "Schenkung", WertBeiZurechnung = 10000m, PreisIndex = 80m }, Mandant, 3);

            var handler = application.RootWorkItem.Services.Get<IEFHinzurechnungenDataHandler>();
            var gelesen = (EFHinzurechnungenDaten)handler.FillGegenstandsListe(Fall(2), 2, Lesezweck.FuerOberflaeche).Single();
            // 15000 is 10000 × 120 / 80: the item's index is 80 and the case's end index, written
            // to Zugewinn by StoreCase, is 120.
            Assert.Equal(15000m, gelesen.IndizierterWert);

            // The same typed into the empty item a person without additions reads.
            var leer = (EFHinzurechnungenDaten)handler.FillGegenstandsListe(Fall(3), 3, Lesezweck.FuerOberflaeche).Single();
            leer.WertBeiZurechnung = 10000m;
            leer.PreisIndex = 80m;
            // Only the value and the item's index are set here, yet the result is 15000 again, so
            // the empty item already carries the case's end index of 120.
            Assert.Equal(15000m, leer.IndizierterWert);
        }

        [Fact]
        public void SpecialExpensesAndUsufructsAreDeletedFromTheAssetsTheyAreSavedUnder()
        {
            // The heir's assets of case 1 and a donee's (person 4 of gift case 2), beside the plan case's.
            StoreCase();
            // The fifth value of each row is the assets id: 5 for person 4 of gift case 2, and 1
            // for the plan case, whose case and person are -1.
            DataFolder.Execute(dataPath, "INSERT INTO VMVerwalt VALUES (7,1,2,4,5,5,4,'20260101',1,8,NULL),(7,1,-1,-1,1,1,1,NULL,NULL,8,NULL)");
            // As the screens do, each list is read before an entry is saved.
            var aufwendungen = application.RootWorkItem.Services.Get<IEFBesAufwendungenDataHandler>();
            aufwendungen.FillGegenstandsListe(Fall(3), Lesezweck.InterneListe);
            // The item returned by the write is deleted at once, before any other read.
            aufwendungen.DeleteGegenstand(Fall(3), aufwendungen.WriteGegenstand(Fall(3), new EFBesAufwendungenDaten { Bezeichnung = "Grabmal" }));
            // A list holding only an empty item with id -1 means nothing is left under the heir's
            // assets.
            Assert.Equal(-1, ((EFBesAufwendungenDaten)aufwendungen.FillGegenstandsListe(Fall(3), Lesezweck.InterneListe).Single()).IdGegenstand);

            // Of the donee's two usufructs, the first is deleted and the second stays.
            var beschenkter = new WorkContextKeys { CurrentDataPath = dataPath, IdMandantIntern = Mandant, IdPlanfall = 1, IdVorgang = 2, IdPerson = 4 };
            var niessbrauch = application.RootWorkItem.Services.Get<IEFNiessbrauchWohnrechtDataHandler>();
            niessbrauch.FillNiessbrauchWohnrechtListe(beschenkter);
            // The first usufruct is kept so that it can be deleted after the second one is saved.
            var erster = niessbrauch.WriteGegenstand(beschenkter, new EFNiessbrauchWohnrechtDaten { Bezeichnung = "Niessbrauch" });
            niessbrauch.WriteGegenstand(beschenkter, new EFNiessbrauchWohnrechtDaten { Bezeichnung = "Wohnrecht" });
            niessbrauch.DeleteGegenstand(beschenkter, erster);
            Assert.Equal("Wohnrecht", niessbrauch.FillNiessbrauchWohnrechtListe(beschenkter).Single().Bezeichnung);
        }

        /// <summary>
        /// Case 1 of plan case 1 on 1 January 2026 with the price indexes of its marital gain (80 to
        /// 120), the assets of its heir (person 3, assets 2) and of its gain's person 2 (assets 3).
        /// </summary>
        private void StoreCase()
        {
            // The Zugewinn insert names its columns, so only the two indexes (80 at the start, 120
            // at the end) are set there.
            DataFolder.Execute(dataPath, "INSERT INTO Vorgang VALUES (7,1,1,'20260101',0,0,'Erbfall',NULL,NULL,1);" +
                "INSERT INTO VMVerwalt VALUES (7,1,1,3,2,4,3,'20260101',1,8,NULL),(7,1,1,2,3,6,2,'20260101',1,8,NULL);" +
                "INSERT INTO Zugewinn (IdMandant,IdPlanFall,IdVorgang,AnfVermIndex,EndVermIndex) VALUES (7,1,1,80,120)");
        }

        /// <summary>
        /// Keys for case 1 of plan case 1 in this test's folder; the person decides whose assets a
        /// handler uses.
        /// </summary>
        private WorkContextKeys Fall(int idPerson)
        {
            return new WorkContextKeys { CurrentDataPath = dataPath, IdMandantIntern = Mandant, IdPlanfall = 1, IdVorgang = 1, IdPerson = idPerson };
        }

        [Fact]
        public void DeletingAPersonRemovesItsPropertiesAndPriorGifts()
        {
            var daten = Manager<IERXDataManager>();
            var vorerwerbe = Manager<IERXDataManagerVorerwerbe>();
            // Two persons, each with properties and a prior gift, so the assertions can show that
            // person 1's data survives the deletion of person 2.
            foreach (int person in new[] { 1, 2 })
            {
                var neu = daten.CreateInstance<IPersonen>();
                neu.IdMandant = Mandant;
                neu.IdThePerson = person;
                neu.Name = "Person " + person;
                neu.IsMaennlich = (short)Geschlecht.IsFemale;
                daten.WritePerson(neu);
                var eigenschaften = daten.CreateInstance<IPersonEigensch>();
                eigenschaften.IdMandant = Mandant;
                eigenschaften.IdPlanFall = 1;
                eigenschaften.IdVorgang = 1;
                eigenschaften.IdPerson = person;
                eigenschaften.ArtFamilienStand = (short)Familienstand.Ledig;
                eigenschaften.IsLebend = 1;
                eigenschaften.IsInlaender = 1;
                daten.WritePersonEigenschaften(eigenschaften);
                // Creates the assets entry for the person's prior gifts; it is then looked up with
                // case -1 and owner kind PersVorerwerb.
                daten.CreateVermoegenVerwaltEintragVorerwerbZuPerson(Mandant, 1, person, "20200101", Rechtstand.Ab96);
                int idVermoegen = daten.GetIdVermoegen(Mandant, 1, -1, person, ArtVermoegensEigentuemer.PersVorerwerb);
                vorerwerbe.WriteVorerwerbe(new EFVorerwerbeDaten { Bezeichnung = "Schenkung", ZeitpunktZuwendung = new DateTime(2020, 1, 1) }, Mandant, idVermoegen);
            }
            // The id is taken before the deletion, because afterwards the same lookup returns -1.
            int vermoegenPerson2 = daten.GetIdVermoegen(Mandant, 1, -1, 2, ArtVermoegensEigentuemer.PersVorerwerb);

            // The persons program deletes a person in this order (PersonenDatenHandler.DeletePerson).
            daten.DeletePersonInEigenschaften(Mandant, 2);
            daten.DeletePersonInAnkerBeziehung(Mandant, 2);
            daten.DeletePersonInPersonenBeziehung(Mandant, 2);
            daten.DeletePersonVorerwerbe(Mandant, 2);
            daten.DeletePersonKapwertBeguenstigte(Mandant, 2);
            daten.DeleteEinzelerfassungenZuPerson(Mandant, 2);
            daten.DeleteGegenstandszuordnungZuPerson(Mandant, 2);
            daten.DeleteDetailErfassungZuPerson(Mandant, 2);
            // The person row itself is removed last of the nine calls.
            daten.DeletePerson(Mandant, 2);

            Assert.Equal(new[] { 1 }, daten.ReadPersonen(Mandant).Select(p => p.IdThePerson));
            Assert.Null(daten.ReadPersonEigenschaften(Mandant, 1, 1, 2));
            Assert.NotNull(daten.ReadPersonEigenschaften(Mandant, 1, 1, 1));
            Assert.Equal(-1, daten.GetIdVermoegen(Mandant, 1, -1, 2, ArtVermoegensEigentuemer.PersVorerwerb));
            // The prior gifts saved under the remembered assets id are gone, while person 1's
            // single gift remains.
            Assert.Empty(vorerwerbe.ReadVorerwerbe(Mandant, vermoegenPerson2));
            Assert.Single(vorerwerbe.ReadVorerwerbe(Mandant, daten.GetIdVermoegen(Mandant, 1, -1, 1, ArtVermoegensEigentuemer.PersVorerwerb)));
        }

        [Theory]
        [InlineData(ArtGegenstand.VorerwerbeErbSchenk)]
        [InlineData(ArtGegenstand.AndKoerperlGegenstaende)]
        public void DeletingAnItemFirstRemovesItsBequestAssignments(ArtGegenstand art)
        {
            // A raw connection is used instead of DataFolder.Execute because the item kind is
            // passed as the parameter @Art.
            using (var connection = new SqliteConnection("Data Source=" + Path.Combine(dataPath, "D_ER_GES.MDF")))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                // Two assignments of the given kind, for items 2 and 5 under assets 4, plus the
                // plan case's assets 4 and a stored item 2 of other bodily items.
                command.CommandText = "INSERT INTO VMZuordnung VALUES (7,1,1,4,1,@Art,2,1,0,3,1,1,NULL),(7,1,1,4,1,@Art,5,1,0,3,1,1,NULL);" +
                    "INSERT INTO VMVerwalt VALUES (7,1,-1,-1,4,1,1,NULL,NULL,8,NULL);INSERT INTO SonstKGegenst VALUES (1,7,4,0,2,'Bild',0,0,100,NULL,NULL,NULL,NULL)";
                command.Parameters.AddWithValue("@Art", (int)art);
                command.ExecuteNonQuery();
            }

            // The first call on a fresh data manager, as when a stored item is the first thing deleted:
            // its assignments to case 1's heir go, also when the plan case's screen (case 0) deletes it.
            var daten = Manager<IERXDataManager>();
            // Prior gifts are deleted through the data manager directly; other bodily items go
            // through their entry screen's handler.
            if (art == ArtGegenstand.VorerwerbeErbSchenk)
            {
                daten.DeleteGegenstandsverfuegungBeiGegenstandDelete(Mandant, 1, 4, 2, (int)art);
            }
            else
            {
                application.RootWorkItem.Services.Get<IEFAndKoerperlGegenstaendeDataHandler>().DeleteGegenstand(
                    new WorkContextKeys { CurrentDataPath = dataPath, IdMandantIntern = Mandant, IdPlanfall = 1 }, new EFAndKoerperlGegenstaendeDaten { IdGegenstand = 2 });
            }

            // Only item 2's assignment is removed; item 5's assignment under the same assets must
            // stay.
            Assert.Empty(daten.ReadZuordnungen(Mandant, 1, 1, 4, 2, (int)art));
            Assert.Single(daten.ReadZuordnungen(Mandant, 1, 1, 4, 5, (int)art));
        }

        [Fact]
        public void AnEntryScreensDeleteAndSaveUseTheAssetsOfTheDataFolderTheyAreGiven()
        {
            // Two data folders whose plan cases keep their assets under different ids; a sofa is
            // stored in this one, and nothing has opened a connection yet.
            string andererPfad = DataFolder.Create(DataFolder.NewPath(), "D_ER_GES.sql");
            try
            {
                // This folder keeps the plan case's assets under id 4, with a sofa stored in
                // Hausrat.
                DataFolder.Execute(dataPath, "INSERT INTO VMVerwalt VALUES (7,1,-1,-1,4,1,1,NULL,NULL,8,NULL);INSERT INTO Hausrat VALUES (1,7,4,0,1,'Sofa',0,0,NULL,100)");
                // The other folder keeps the plan case's assets under id 5.
                DataFolder.Execute(andererPfad, "INSERT INTO VMVerwalt VALUES (7,1,-1,-1,5,1,1,NULL,NULL,8,NULL)");
                var hausrat = application.RootWorkItem.Services.Get<IEFHausratDataHandler>();
                // Keys with no case or person, as used for the plan case's entry screen.
                Func<string, WorkContextKeys> fall = pfad => new WorkContextKeys { CurrentDataPath = pfad, IdMandantIntern = Mandant, IdPlanfall = 1 };

                // The sofa is deleted as the first call, then a table is saved in the other folder.
                hausrat.DeleteGegenstand(fall(dataPath), new EFHausratDaten { IdRecSet = 1, IdGegenstand = 1 });
                hausrat.WriteGegenstand(fall(andererPfad), new EFHausratDaten { Bezeichnung = "Tisch" });

                // Only the empty item with id -1 is left, so the sofa was deleted from this
                // folder.
                Assert.Equal(-1, ((EFHausratDaten)hausrat.FillGegenstandsListe(fall(dataPath), Lesezweck.FuerOberflaeche).Single()).IdGegenstand);
                // The table is found in the other folder, under that folder's own assets.
                Assert.Equal("Tisch", ((EFHausratDaten)hausrat.FillGegenstandsListe(fall(andererPfad), Lesezweck.FuerOberflaeche).Single()).Bezeichnung);
            }
            finally
            {
                // The second folder is deleted even when an assertion fails.
                DataFolder.Delete(andererPfad);
            }
        }

        [Fact]
        public void GiftCostsAreSavedAndReadUnderTheDoneesAssets()
        {
            // A gift (case 2) to persons 3 and 4, each with the assets of a donee.
            var daten = Manager<IERXDataManager>();
            foreach (int person in new[] { 3, 4 })
            {
                // Each donee gets its own assets entry in gift case 2, with owner kind
                // Beschenkter.
                daten.CreateVermoegenVerwaltEintrag(Mandant, 1, 2, person, ArtVermoegensEigentuemer.Beschenkter, person, "Beschenkter", "20260101", Rechtstand.Ab96, -1);
            }

            // As the screen does: the donee's list is read, then the typed costs are saved.
            var kosten = application.RootWorkItem.Services.Get<IEFKostenGebuehrenDataHandler>();
            Func<int, WorkContextKeys> beschenkter = person => new WorkContextKeys { CurrentDataPath = dataPath, IdMandantIntern = Mandant, IdPlanfall = 1, IdVorgang = 2, IdPerson = person };
            // The donee's list is read before the save, as the screen does.
            kosten.FillGegenstandsListe(beschenkter(3), Lesezweck.FuerOberflaeche);
            kosten.WriteGegenstand(beschenkter(3), new EFKostenGebuehrenDaten { Bezeichnung = "Notar", Steuerwert = 1500m, Verkehrswert = 500m });

            Assert.Equal("Notar", kosten.FillGegenstandsListe(beschenkter(3), Lesezweck.FuerOberflaeche).Cast<EFKostenGebuehrenDaten>().Single().Bezeichnung);
            // Person 4's list holds only the empty item with id -1, so the costs were saved under
            // person 3's assets alone.
            Assert.Equal(-1, kosten.FillGegenstandsListe(beschenkter(4), Lesezweck.FuerOberflaeche).Cast<EFKostenGebuehrenDaten>().Single().IdGegenstand);
        }

        [Fact]
        public void ClientsTakenOverForOneCentralClientAreNumberedAndFoundByItsGuid()
        {
            // The consultation cases of a central client, found through the database's procedure for
            // a central client's cases (the view of the table schema).
            var daten = Manager<IERXDataManager>();

            // Two clients of the previous version (internal numbers 7 and 8) belong to one central client.
            var zentralerMandant = Guid.NewGuid();
            var faelle = new IBeratungsanlass[2];
            for (int i = 0; i < 2; i++)
            {
                var person = daten.CreateInstance<IPersonen>();
                // Clients 7 and 8 each get a person and a consultation case under the same central
                // client guid.
                person.IdMandant = 7 + i;
                person.IdThePerson = 1;
                person.Name = "Erblasser";
                person.IsMaennlich = 1;
                daten.WritePerson(person);
                faelle[i] = daten.WriteBeratungsanlassForWinMandant(new BeratungsanlassForWinMandant
                {
                    InternalClientNumber = 7 + i, CentralClientGuid = zentralerMandant, LetzterBearbeiter = "Test",
                });
            }

            // The cases are numbered 1 and 2 across both clients, not per client.
            Assert.Equal(new long[] { 1, 2 }, new[] { faelle[0].IdBeratungsanlass, faelle[1].IdBeratungsanlass });
            // Case number 2 under the guid leads to client 8.
            Assert.Equal(8, daten.ReadBeratungsanlassBySddMandantGuid(zentralerMandant, 2).IdMandant);
            // A guid that nothing belongs to yields an empty result.
            Assert.Empty(daten.ReadAngabenBeratungsanlassBySddMandantGuid(Guid.NewGuid()));
        }

        [Fact]
        public void ClientServicesUpdatedAsTheFirstCallAreStored()
        {
            // A client's services stored under client number 4710, updated as the first call on a
            // data manager that nothing has used yet.
            DataFolder.Execute(dataPath, "INSERT INTO MandantLeistungen VALUES (1,NULL,NULL,10661,NULL,4710,NULL,7)");
            var daten = Manager<IERXDataManager>();
            // The update names the stored row by id 1 and the same program number 10661, and
            // changes the client number to 4711.
            daten.UpdateMandantLeistungen(new Torderel.DORVAFEN.Srv.Data.TransportData.MandantLeistungen { IdMandantLeistungen = 1, IdMandantIntern = Mandant, ProgNummer = 10661, Mandantennummer = 4711 });

            var gelesen = daten.ReadMandantLeistungen().Single();
            Assert.Equal(new object[] { Mandant, 4711 }, new object[] { gelesen.IdMandantIntern, gelesen.Mandantennummer });
        }

        [Fact]
        public void BackedUpRecordWithACommaInItsTextIsStoredFieldByField()
        {
            // The backup's connection to the data folder, then a person's record as the backup
            // holds it: its field names and its values, text in quotes.
            var pfade = application.RootWorkItem.Services.Get<IERXDataPathManager>();
            // The path is set before the restore connection is created from it.
            pfade.Datenpfad = dataPath;
            pfade.CreateEinspielenDatabaseConnection();
            var daten = Manager<IERXDataManager>();
            // The statement uses the placeholders @Par0 to @Par4, and the field names and values
            // come as comma-separated text. The value Name contains a comma inside quotes, so
            // splitting the values on every comma would fail.
            daten.WriteOldSicherung("INSERT INTO TORDEREL.Personen (IdMandant, IdThePerson, Name, Vorname, IsMaennlich) VALUES (@Par0, @Par1, @Par2, @Par3, @Par4)",
                "IdMandant,IdThePerson,Name,Vorname,IsMaennlich", "7,1,'Muster, geb. Beispiel','Erika',0", "Personen");

            var person = daten.ReadPerson(Mandant, 1);
            // The name reads back whole, comma included, next to the other fields.
            Assert.Equal(new object[] { "Muster, geb. Beispiel", "Erika", (short)0 }, new object[] { person.Name, person.Vorname, person.IsMaennlich });
        }

        /// <summary>
        /// Start does nothing; the tests only use the services that the application holds after
        /// Init.
        /// </summary>
        private sealed class DataApplication : Application<WorkItem>
        {
            protected override void Start()
            {
            }
        }
    }
}
