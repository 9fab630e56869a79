// Data layer: the consultation cases of a central client, which the data manager finds through the
// database's procedure for a central client's cases (the view of the table schema D_ER_GES.sql).
using System;
using System.IO;
using Mono.Data.Sqlite;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Beratungsanlass;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.ApplicationModel;
using Torderel.Framework.WorkItemModel;
using Xunit;

namespace Torderel.DORVAFEN.Tests
{
    public class DataLayerTests
    {
        [Fact]
        public void ClientsTakenOverForOneCentralClientAreNumberedAndFoundByItsGuid()
        {
            string dataPath = Path.Combine(Path.GetTempPath(), "dorvafen-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataPath);
            using (var connection = new SqliteConnection("Data Source=" + Path.Combine(dataPath, "D_ER_GES.MDF")))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "D_ER_GES.sql"));
                command.ExecuteNonQuery();
            }
            var application = new DataApplication();
            application.Init();
            var daten = application.RootWorkItem.Services.Get<IERXDataManager>();
            daten.InitConnection(dataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

            // Two clients of the previous version (internal numbers 7 and 8) belong to one central client.
            var zentralerMandant = Guid.NewGuid();
            var faelle = new IBeratungsanlass[2];
            for (int i = 0; i < 2; i++)
            {
                var person = daten.CreateInstance<IPersonen>();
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

            Assert.Equal(new long[] { 1, 2 }, new[] { faelle[0].IdBeratungsanlass, faelle[1].IdBeratungsanlass });
            Assert.Equal(8, daten.ReadBeratungsanlassBySddMandantGuid(zentralerMandant, 2).IdMandant);
            Assert.Empty(daten.ReadAngabenBeratungsanlassBySddMandantGuid(Guid.NewGuid()));
            application.Terminate();
            Directory.Delete(dataPath, true);
        }

        private sealed class DataApplication : Application<WorkItem>
        {
            protected override void Start()
            {
            }
        }
    }
}
