// Enum names in results: the flat result map that the calculation entry hands its host
// (BerechneteWerteErbSt.MinimalResultAsMap) writes the tax class by its member name.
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
    public class EnumNamesTests
    {
        [Fact]
        public void ResultMapOfTheInheritanceTaxNamesTheHeirsTaxClass()
        {
            var konto = new EFZahlungsmittelDaten { Bezeichnung = "Sparbuch", Steuerwert = 50000m, Verkehrswert = 50000m };
            var nachlassInput = new NachlassInput();
            var reinwertInput = new ReinwertInput();
            EFZahlungsmittelBerechnung.GetNachlassInput(new VerfuegungAngaben(), konto, nachlassInput);
            EFZahlungsmittelBerechnung.AddiereRelevanteInfosInZusammengefassteGegenstaende(reinwertInput, new VerfuegungAngaben(), konto, 0, -1);

            // The spouse as sole heir: tax class I.
            var erbStInput = new ErbStInput
            {
                ErbquoteZaehler = 1,
                ErbquoteNenner = 1,
                StKl = Steuerklasse.I,
                StKlIntern = SteuerklasseInternFuerPersFb.EhegatteLebenspartner_01,
                BeziehungZuAnkerperson = BeziehungZuAnkerperson.Gatte,
                GeburtsdatumErwerber = new DateTime(1960, 3, 1),
                VorgangStichtag = new DateTime(2024, 6, 1),
            };

            var result = new BerechnungErbSt().Start(nachlassInput, reinwertInput, erbStInput, new ZugewinnInput());

            Assert.Contains("iSteuerklasse_E;I;", result.MinimalResultAsMap);
        }
    }
}
