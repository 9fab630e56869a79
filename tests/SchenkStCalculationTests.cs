// Gift tax: the quick estimate the program registers (BerechnungSchenkStVorabService) fills the
// gift tax input from the entered values (GegenstaendeBestandWorkItem) and runs the gift tax
// calculation (BerechnungSchenkSt) on it.
using Torderel.DORVAFEN.Srv.Workflow;
using Torderel.Framework.ApplicationModel;
using Torderel.Framework.WorkItemModel;
using Xunit;

namespace Torderel.DORVAFEN.Tests
{
    public class SchenkStCalculationTests
    {
        // By hand: a child (class I, internal class 2) given 500,000: less the allowance of 400,000
        // (§ 16) = 100,000, at 11 %: 11,000. A non-relative (class III, internal class 6) given
        // 100,000: less 20,000 = 80,000, at 30 %: 24,000.
        [Theory]
        [InlineData(1, 2, 2, 500000, 11000)]
        [InlineData(3, 6, 15, 100000, 24000)]
        public void DoneeGivenCashPaysTaxOnWhatExceedsTheAllowanceOfItsClass(int steuerklasse, int intern, int beziehung, int betrag, int steuer)
        {
            var application = new GiftApplication();
            application.Init();
            try
            {
                // The donee (born 1970) is given cash on 1 June 2024.
                var service = application.RootWorkItem.Services.Get<IBerechnungSchenkStVorabService>();
                service.StartSchnellberechnung(4711, "Muster, Erika",
                    "SSTICHTAG#20240601#iSteuerklasse_E#" + steuerklasse + "#iInterneSteuerklasse_E#" + intern + "#iERW_BEZIEH_EGTR#" + beziehung + "#ERW_GEBDAT#19700501#ZahlmitSW#" + betrag + "#",
                    string.Empty, true, null);

                Assert.StartsWith("SteuerZuEntrichten;" + steuer + ";", service.MinimalResultAsMap());
            }
            finally
            {
                application.Terminate();
            }
        }

        private sealed class GiftApplication : Application<WorkItem>
        {
            protected override void Start()
            {
            }
        }
    }
}
