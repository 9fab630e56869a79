// Gift tax: the quick estimate the program registers (014 BerechnungSchenkStVorabService) fills the
// gift tax input from the entered values (021 GegenstaendeBestandWorkItem) and runs the gift tax
// calculation (021 BerechnungSchenkSt) on it.
using Torderel.DORVAFEN.Srv.Workflow;
using Torderel.Framework.ApplicationModel;
using Torderel.Framework.WorkItemModel;
using Xunit;

namespace Torderel.DORVAFEN.Tests
{
    public class SchenkStCalculationTests
    {
        [Fact]
        public void ChildGivenCashPaysTaxOnWhatExceedsTheAllowance()
        {
            var application = new GiftApplication();
            application.Init();
            try
            {
                // A child (tax class I, born 1970) is given 500,000 EUR in cash on 1 June 2024.
                var service = application.RootWorkItem.Services.Get<IBerechnungSchenkStVorabService>();
                service.StartSchnellberechnung(4711, "Muster, Erika",
                    "SSTICHTAG#20240601#iSteuerklasse_E#1#iInterneSteuerklasse_E#2#iERW_BEZIEH_EGTR#2#ERW_GEBDAT#19700501#ZahlmitSW#500000#",
                    string.Empty, true, null);

                // By hand: 500,000 less the child's allowance of 400,000 (§ 16) = 100,000;
                // class I rate up to 300,000: 11 %; tax 11,000.
                Assert.StartsWith("SteuerZuEntrichten;11000;", service.MinimalResultAsMap());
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
