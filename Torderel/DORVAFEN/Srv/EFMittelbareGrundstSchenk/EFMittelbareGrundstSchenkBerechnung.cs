/*
 * Computes the value shares of an indirect land gift from the amounts given towards purchase
 * price, production costs or building costs, and books the given values into the gift-tax input.
 * The price-share methods are pure functions over nullable amounts that return whole euros.
 * GetSchenkStInput adds one record's already computed market and tax values to a shared
 * SchenkStInput, choosing the market value by kind of gift.
 */
using System;
using Torderel.DORVAFEN.Srv.Berechnung.SchenkSt;
using Torderel.DORVAFEN.EFMittelbareGrundstSchenk;
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.Srv.EFMittelbareGrundstSchenk
{
    public static class EFMittelbareGrundstSchenkBerechnung
    {
        /// <summary>
        /// Berechnung des Kaufpreisanteils zum Kaufpreis Zuwendung.
        /// </summary>
        /// <param name="zuwendungKaufpreis">Zuwendungspreis des Kaufspreises [Euro].</param>
        /// <param name="zuwendungHerstellungskosten">Zuwendung der Herstellungskosten [Euro].</param>
        public static decimal? BerechneZuwendungKaufpreis(decimal? zuwendungKaufpreis, decimal? zuwendungHerstellungskosten)
        {
            // Null amounts count as 0, so the result is never null. Example: 200,000 and null give
            // 200,000.
            var errechneterWertKaufpreis = (zuwendungKaufpreis ?? 0) + (zuwendungHerstellungskosten ?? 0);
            return errechneterWertKaufpreis;
        }

        /// <summary>
        /// Berechnung des Kaufpreisanteils zum Verkehrswert.
        /// </summary>
        /// <param name="zuwendungKaufpreis">Zuwendungspreis des Kaufspreises [Euro].</param>
        /// <param name="zuwendungHerstellungskosten">Zuwendung der Herstellungskosten [Euro].</param>
        /// <param name="gesamtpreis">Szenariopreis des Grundstücks inkl. Anschaffungsnebenkosten oder Herstellungskosten [Euro].</param>
        /// <param name="verkehrswert">Verkehrswert des Grundstücks [Euro].</param>
        public static decimal? BerechneVwKaufpreis(decimal? zuwendungKaufpreis, decimal? zuwendungHerstellungskosten, decimal? gesamtpreis, decimal? verkehrswert)
        {
            // The share starts at 0, so a null gesamtpreis yields 0. Inside the branch a null gift
            // amount counts as 0 in the sum, as in BerechneZuwendungKaufpreis. A gesamtpreis of 0
            // with a non-null sum throws DivideByZeroException.
            decimal? errechneterWertVwKaufpreis = decimal.Zero;

            if (gesamtpreis != null)
            {
                decimal? zuwendungPreis = (zuwendungHerstellungskosten ?? 0) + (zuwendungKaufpreis ?? 0);
                var ergebnisDivision = zuwendungPreis / gesamtpreis;

                errechneterWertVwKaufpreis = ergebnisDivision;
            }

            // The share is rounded to four decimals with Math.Round's default, which rounds a
            // midpoint to even, before it is applied. The product is then floored to whole euros.
            // Example: (150,000 + 50,000) / 300,000 gives 0.6667, and times Verkehrswert 450,000
            // gives 300,015.
            errechneterWertVwKaufpreis = Math.Round(errechneterWertVwKaufpreis ?? 0, 4);

            // A null verkehrswert makes the product null, which the floor step turns into 0.
            var ergebnisMultiplikation = errechneterWertVwKaufpreis * verkehrswert;

            errechneterWertVwKaufpreis = ergebnisMultiplikation;

            errechneterWertVwKaufpreis = Math.Floor(errechneterWertVwKaufpreis ?? 0);

            return errechneterWertVwKaufpreis;
        }

        /// <summary>
        /// Berechnung des Kaufpreisanteils zum Steuerwert.
        /// </summary>
        /// <param name="zuwendungKaufpreis">Zuwendungspreis des Kaufspreises [Euro].</param>
        /// <param name="zuwendungHerstellungskosten">Zuwendung der Herstellungskosten [Euro].</param>
        /// <param name="gesamtpreis">Szenariopreis des Grundstücks inkl. Anschaffungsnebenkosten oder Herstellungskosten [Euro].</param>
        /// <param name="steuerwert">Steuerwert des Grundstück [Euro].</param>
        public static decimal? BerechneSwKaufpreis(decimal? zuwendungKaufpreis, decimal? zuwendungHerstellungskosten, decimal? gesamtpreis, decimal? steuerwert)
        {
            // Same steps as BerechneVwKaufpreis, applied to the tax value, and a null gesamtpreis or steuerwert gives 0.
            // Example: share 0.6667 times Steuerwert 240,000 gives 160,008.
            decimal? errechneterWertSwKaufpreis = decimal.Zero;

            if (gesamtpreis != null)
            {
                decimal? zuwendungPreis = (zuwendungHerstellungskosten ?? 0) + (zuwendungKaufpreis ?? 0);
                var ergebnisDivision = zuwendungPreis / gesamtpreis;

                errechneterWertSwKaufpreis = ergebnisDivision;
            }

            errechneterWertSwKaufpreis = Math.Round(errechneterWertSwKaufpreis ?? 0, 4);

            var ergebnisMultiplikation = errechneterWertSwKaufpreis * steuerwert;

            errechneterWertSwKaufpreis = ergebnisMultiplikation;

            errechneterWertSwKaufpreis = Math.Floor(errechneterWertSwKaufpreis ?? 0);

            return errechneterWertSwKaufpreis;
        }

        /// <summary>
        /// Berechnung des Kaufpreisanteils vom Steuerwert.
        /// </summary>
        /// <param name="steuerwertVorUmbau">Steuerwert des Grundstück vor dem Umbau [Euro].</param>
        /// <param name="steuerwert">Steuerwert des Grundstück [Euro].</param>
        /// <param name="gesamtpreis">Preis des Grundstücks als Summe aus Basiswert, Anschaffungsnebenkosten und Herstellungskosten [Euro].</param>
        /// <param name="zuwendungBaukosten">Zuwendung der Baukosten [Euro].</param>
        public static decimal? BerechneSwUmbau(decimal? steuerwertVorUmbau, decimal? steuerwert, decimal? gesamtpreis, decimal? zuwendungBaukosten)
        {
            // Here the ratio of tax-value increase to total price is not rounded before the
            // building-cost gift scales it; only the result is floored. Example: 400,000 minus
            // 250,000 before rebuilding, over gesamtpreis 300,000, gives 0.5, and times a 60,000
            // gift gives 30,000. Any null input yields 0.
            decimal? errechneterWertSwUmbau = decimal.Zero;

            if (gesamtpreis != null)
            {
                decimal? swDifferenz = steuerwert - steuerwertVorUmbau;
                var ergebnisDivision = swDifferenz / gesamtpreis;
                errechneterWertSwUmbau = ergebnisDivision * zuwendungBaukosten;
            }

            errechneterWertSwUmbau = Math.Floor(errechneterWertSwUmbau ?? 0);

            return errechneterWertSwUmbau;
        }

        public static void GetSchenkStInput(EFMittelbareGrundstSchenkDaten ggst, SchenkStInput schenkStInput)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(ggst, "ggst");
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(schenkStInput, "schenkStInput");

            // The market value depends on the kind of gift: the gifted market value for
            // n_eVerkehrswertvergu_ung, the building-cost gift for nBaukosten, and nothing for any
            // other kind.
            if (ggst.ArtZuwendung == ArtZuwendung.Kaufpreis)
            {
                schenkStInput.MittelbareVw += ggst.ZuwendungVerkehrswert ?? 0;
            }
            else if (ggst.ArtZuwendung == ArtZuwendung.Umbaukosten)
            {
                schenkStInput.MittelbareVw += ggst.ZuwendungBaukosten ?? 0;
            }

            // The tax value is added for every kind of gift; null counts as 0.
            schenkStInput.MittelbareSw += ggst.ZuwendungSteuerwert ?? 0;
        }
    }
}
