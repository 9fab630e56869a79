// Inheritance tax calculation (part 021, BerechnungErbSt) on a small estate built in the test.
using System;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFZahlungsmittel;
using Torderel.DORVAFEN.Srv.Berechnung.ErbSt;
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.EFZahlungsmittel;
using Torderel.DORVAFEN.Srv.Zugewinn;
using Xunit;

namespace Torderel.DORVAFEN.Tests
{
    public class ErbStCalculationTests
    {
        [Fact]
        public void ChildInheritingABankBalanceAlonePaysTaxOnWhatExceedsCostsAndAllowance()
        {
            // One bank balance of 612,345.67 EUR, without any disposition: it enters the estate
            // (market values) and the net value (tax values) through the bank balance's own
            // calculation, as the stored assets do.
            var konto = new EFZahlungsmittelDaten { Bezeichnung = "Girokonto", Steuerwert = 612345.67m, Verkehrswert = 612345.67m };
            var ohneVerfuegung = new VerfuegungAngaben();
            var nachlassInput = new NachlassInput();
            var reinwertInput = new ReinwertInput();
            EFZahlungsmittelBerechnung.GetNachlassInput(ohneVerfuegung, konto, nachlassInput);
            EFZahlungsmittelBerechnung.AddiereRelevanteInfosInZusammengefassteGegenstaende(reinwertInput, ohneVerfuegung, konto, 0, -1);

            // The sole heir: a child (tax class I), born 1970, so older than 27 on the day of death.
            var erbStInput = new ErbStInput
            {
                ErbquoteZaehler = 1,
                ErbquoteNenner = 1,
                StKl = Steuerklasse.I,
                StKlIntern = SteuerklasseInternFuerPersFb.Kinder_02,
                BeziehungZuAnkerperson = BeziehungZuAnkerperson.Kind,
                GeburtsdatumErwerber = new DateTime(1970, 5, 1),
                VorgangStichtag = new DateTime(2024, 6, 1),
            };

            var result = new BerechnungErbSt().Start(nachlassInput, reinwertInput, erbStInput, new ZugewinnInput());

            // By hand, with the rules the calculation encodes:
            //   net value: 612,345.67 less the lump sum for estate costs of 10,300
            //   (no costs entered, BerechnungReinwert)                              = 602,045.67
            //   the child's share 1/1                                                = 602,045.67
            //   less the personal allowance of a child, 400,000 (§ 16,
            //   BerechneFreibetrag16); no age allowance above 27 (§ 17)             = 202,045.67
            //   taxable acquisition rounded down to full 100 EUR                     = 202,000
            //   class I rate for up to 300,000 EUR: 11 % (ErmittleSteuersatzFuerErwerb)
            //   tax: 202,000 x 11 %                                                  = 22,220
            Assert.Equal(22220m, result.ResultErbschaftsteuer.ErbStFinalSw);
        }
    }
}
