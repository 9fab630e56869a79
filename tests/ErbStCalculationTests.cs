// Inheritance tax calculation (BerechnungErbSt) on a small estate built in the test, and the
// valuation of a discount paper (BerechnungDiskontpapiere) that gives such a paper its tax value.
using System;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFHausrat;
using Torderel.DORVAFEN.EFNotierteAnteile;
using Torderel.DORVAFEN.EFVorerwerbe;
using Torderel.DORVAFEN.EFWertpapiere;
using Torderel.DORVAFEN.EFZahlungsmittel;
using Torderel.DORVAFEN.Srv.Berechnung.ErbSt;
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.EFDiskontpapiere;
using Torderel.DORVAFEN.Srv.EFHausrat;
using Torderel.DORVAFEN.Srv.EFNotierteAnteile;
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
            var erbStInput = ChildAsSoleHeir();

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
            // The flat result map handed to the host names the tax class by its member name.
            Assert.Contains("iSteuerklasse_E;I;", result.MinimalResultAsMap);
        }

        // One heir takes a whole bank balance on 1 June 2024; the net value is the balance less the
        // lump sum for estate costs of 10,300. Each row takes another branch of the allowances
        // (§ 16 by internal tax class, § 17 by relation and age) or of the tariff (§ 19 Abs. 1 by
        // class and step, the hardship rule of § 19 Abs. 3 with its half and three-quarter shares).
        [Theory]
        // spouse: 1,000,000 - 500,000 (§ 16) - 256,000 (§ 17 pension allowance) = 244,000 x 11 % = 26,840
        [InlineData(1010300, Steuerklasse.I, SteuerklasseInternFuerPersFb.EhegatteLebenspartner_01, BeziehungZuAnkerperson.Gatte, 1960, 26840)]
        // child aged 12: 500,000 - 400,000 - 30,700 (§ 17, over 10 up to 15) = 69,300 x 7 % = 4,851
        [InlineData(510300, Steuerklasse.I, SteuerklasseInternFuerPersFb.Kinder_02, BeziehungZuAnkerperson.Kind, 2012, 4851)]
        // grandchild of a living child: 300,000 - 200,000 = 100,000 x 11 % = 11,000 (no § 17)
        [InlineData(310300, Steuerklasse.I, SteuerklasseInternFuerPersFb.KindLebendesKind_07, BeziehungZuAnkerperson.KindVonLebendKind, 2000, 11000)]
        // sibling, class II: 120,000 - 20,000 = 100,000 x 20 % = 20,000
        // (hardship: 75,000 x 15 % + 25,000 / 2 = 23,750 is not lower)
        [InlineData(130300, Steuerklasse.II, SteuerklasseInternFuerPersFb.PersonMitSteuerklasseII_05, BeziehungZuAnkerperson.BruderSchwester, 1960, 20000)]
        // child over 27 just past the first step: 480,000 - 400,000 = 80,000 x 11 % = 8,800; hardship
        // (rate up to 30 %): 75,000 x 7 % + 5,000 / 2 = 7,750 is lower
        [InlineData(490300, Steuerklasse.I, SteuerklasseInternFuerPersFb.Kinder_02, BeziehungZuAnkerperson.Kind, 1970, 7750)]
        // unrelated, class III, just past 6,000,000: 6,120,000 - 20,000 = 6,100,000 x 50 % = 3,050,000;
        // hardship (rate over 30 %): 6,000,000 x 30 % + 100,000 x 3/4 = 1,875,000 is lower
        [InlineData(6130300, Steuerklasse.III, SteuerklasseInternFuerPersFb.UebrigePersonMitSteuerklasseIII_06, BeziehungZuAnkerperson.Sonstige, 1960, 1875000)]
        public void TaxFollowsTheAllowanceOfTheRelationAndTheTariffStep(double guthaben, Steuerklasse stKl, SteuerklasseInternFuerPersFb stKlIntern, BeziehungZuAnkerperson beziehung, int geburtsjahr, double steuer)
        {
            var konto = new EFZahlungsmittelDaten { Bezeichnung = "Girokonto", Steuerwert = (decimal)guthaben, Verkehrswert = (decimal)guthaben };
            var nachlassInput = new NachlassInput();
            var reinwertInput = new ReinwertInput();
            EFZahlungsmittelBerechnung.GetNachlassInput(new VerfuegungAngaben(), konto, nachlassInput);
            EFZahlungsmittelBerechnung.AddiereRelevanteInfosInZusammengefassteGegenstaende(reinwertInput, new VerfuegungAngaben(), konto, 0, -1);
            var erbStInput = new ErbStInput
            {
                ErbquoteZaehler = 1,
                ErbquoteNenner = 1,
                StKl = stKl,
                StKlIntern = stKlIntern,
                BeziehungZuAnkerperson = beziehung,
                GeburtsdatumErwerber = new DateTime(geburtsjahr, 1, 1),
                VorgangStichtag = new DateTime(2024, 6, 1),
            };

            var result = new BerechnungErbSt().Start(nachlassInput, reinwertInput, erbStInput, new ZugewinnInput());

            Assert.Equal((decimal)steuer, result.ResultErbschaftsteuer.ErbStFinalSw);
        }

        // The sole heir of 1 June 2024: a child (tax class I), born 1970, so older than 27.
        private static ErbStInput ChildAsSoleHeir()
        {
            return new ErbStInput
            {
                ErbquoteZaehler = 1,
                ErbquoteNenner = 1,
                StKl = Steuerklasse.I,
                StKlIntern = SteuerklasseInternFuerPersFb.Kinder_02,
                BeziehungZuAnkerperson = BeziehungZuAnkerperson.Kind,
                GeburtsdatumErwerber = new DateTime(1970, 5, 1),
                VorgangStichtag = new DateTime(2024, 6, 1),
            };
        }

        [Fact]
        public void PriorGiftKeepsOnlyTheHouseholdAllowanceTheCurrentHouseholdGoodsLeaveOver()
        {
            // A child inherits household goods of 20,000; a gift of 100,000 in 2020 used 30,000 of
            // the household allowance of 41,000 (§ 13 Abs. 1 Nr. 1a). The current goods take 20,000
            // of it, so the prior gift is lowered by the 21,000 left: 100,000 - 21,000 = 79,000.
            var hausrat = new EFHausratDaten { Steuerwert = 20000m, Verkehrswert = 20000m };
            var nachlassInput = new NachlassInput();
            var reinwertInput = new ReinwertInput();
            EFHausratBerechnung.GetNachlassInput(new VerfuegungAngaben(), hausrat, nachlassInput);
            EFHausratBerechnung.AddiereRelevanteInfosInZusammengefassteGegenstaende(reinwertInput, new VerfuegungAngaben(), hausrat, 0, -1);
            var erbStInput = ChildAsSoleHeir();
            erbStInput.VorerwerbeListe.Add(new EFVorerwerbeDaten { ZeitpunktZuwendung = new DateTime(2020, 3, 1), Steuerwert = 100000m, Verbrauch13Abs1A = 30000m });

            var result = new BerechnungErbSt().Start(nachlassInput, reinwertInput, erbStInput, new ZugewinnInput());

            Assert.Equal(79000m, result.ResultSteuerpflichtigerErwerb.SteuerwertVorerwerb.PAnzusetzenderSteuerwertVorerwerbSw);
        }

        [Fact]
        public void ListedHoldingWithoutBandKeepsItsMarkWhenAnotherHoldingFollows()
        {
            // A favoured domestic holding with no band stated, then one with a stated band, both
            // to the same acquirer: the summed assets still carry the mark of the first one.
            var reinwertInput = new ReinwertInput();
            var ohneBand = new EFNotierteAnteileDaten { Steuerwert = 1000m, IsBeguenstNach13b = true, ArtHoeheDesVerwaltVerm = ArtHoeheDesVerwaltVermoegens.None };
            var mitBand = new EFNotierteAnteileDaten { Steuerwert = 1000m, IsBeguenstNach13b = true, ArtHoeheDesVerwaltVerm = ArtHoeheDesVerwaltVermoegens.Bis20 };
            EFNotierteAnteileBerechnung.AddiereRelevanteInfosInZusammengefassteGegenstaende(reinwertInput, new VerfuegungAngaben(), ohneBand, 0, -1);
            EFNotierteAnteileBerechnung.AddiereRelevanteInfosInZusammengefassteGegenstaende(reinwertInput, new VerfuegungAngaben(), mitBand, 0, -1);

            Assert.True(reinwertInput.IsNoAntInlandVerwaltVermKaSw);
        }

        [Fact]
        public void DiscountPaperWithoutMonthsAndDaysIsValuedOnItsYears()
        {
            // By hand: 1,000 issued at 5 % for 2 years, months and days left empty (as the screen
            // stores them): 1,000 x 1.05^2 = 1,102.50, rounded to 1,103.
            var papier = new EFDiskontpapiereDaten { Ausgabewert = 1000m, Emissionsrendite = 5m, AnzahlJahre = 2 };

            Assert.Equal(1103m, new BerechnungDiskontpapiere(null).Start(papier).Ergebnis);
        }
    }
}
