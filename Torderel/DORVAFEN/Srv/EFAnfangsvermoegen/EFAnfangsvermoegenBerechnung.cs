/*
 * Adds initial-asset records one at a time to the owner's or the spouse's or partner's totals in a
 * gains-settlement input. Each call raises two running sums: the plain value at the start of the
 * community of gains, and that same value passed through IndizierterWert.Berechne with the start
 * and end price indexes held in the same input. Records without a description are ignored; a
 * record with a missing value still counts, with value zero. Nothing here resets the totals, so
 * each record must be fed in only once per input.
 */
using Torderel.DORVAFEN.EFAnfangsvermoegen;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Zugewinn;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.EFAnfangsvermoegen
{
    /// <summary>
    /// Klasse EFAnfangsvermoegenBerechnung
    /// </summary>
    /// <remarks>Die einzelnen Anfangsvermögensdaten der Uni*ID-Datei type=298 werden in einer Liste OE301EFAnfangsvermoegenApp.AnfangsvermoegenListe gesammelt.
    /// Von dort in die Basisfelder ZugewinnInput.AnfangsvermoegenEigentuemer (ID 1734) bzw. ZugewinnInput.AnfangsvermoegenEhegatteLebenspartn (ID 1799) eingepflegt.
    /// <p/>Welche Felder vom Typ type=298 in die einzelnen Felderklassen gelangen, ist in OE301EFAnfangsvermoegenApp.InitializeAnfangsvermoegenDaten() zu ersehen.</remarks>
    public static class EFAnfangsvermoegenBerechnung
    {
        #region Public static Methods

        /// <summary>
        /// GetZugewinnInputEigentuemer
        /// </summary>
        /// <param name="anfangsvermoegenDaten">Anfangsvermoegenvermögen des Eigentümers</param>
        /// <param name="zugewinnInput">Zugewinninput</param>
        public static void GetZugewinnInputEigentuemer(EFAnfangsvermoegenDaten anfangsvermoegenDaten, ZugewinnInput zugewinnInput)
        {
            Guard.ArgumentNotNull(anfangsvermoegenDaten, "anfangsvermoegenDaten");
            Guard.ArgumentNotNull(zugewinnInput, "zugewinnInput");

            // berücksichtige jeden vollständigen Datensatz, wobei der Wert auch ruhig 0€ sein kann.
            // (im altem Kit war es so, dass der Datensatz erst berücksichtigt wurde,
            // sobald die Aufnahmeart != 0 war; außerdem war da ein IstDefiniert aufruf...)

            if (!string.IsNullOrEmpty(anfangsvermoegenDaten.Bezeichnung))
            {
                // The price indexes are read from zugewinnInput, so they must be set before the
                // first record is added. Each record is indexed on its own and the results summed.
                // Example: records of 10000 and 5000 add 15000 to the plain total and the sum of
                // both Berechne results to the indexed one.
                zugewinnInput.AnfangsvermoegenEigentuemerIndiziert = zugewinnInput.AnfangsvermoegenEigentuemerIndiziert.GetValueOrDefault() +
                        IndizierterWert.Berechne(
                        anfangsvermoegenDaten.WertBeiBeginnZugewinngemeinschaft.GetValueOrDefault(),
                        zugewinnInput.PreisindexAmAnfang,
                        zugewinnInput.PreisindexAmEnde);

                // GetValueOrDefault(0) turns a total not yet set into 0 before adding, so the
                // first record starts the sum.
                zugewinnInput.AnfangsvermoegenEigentuemer =
                        (zugewinnInput.AnfangsvermoegenEigentuemer.GetValueOrDefault(0) +
                                 anfangsvermoegenDaten.WertBeiBeginnZugewinngemeinschaft.GetValueOrDefault());
            }
        }

        /// <summary>
        /// GetZugewinnInputEhegatteLebenspartner
        /// </summary>
        /// <param name="anfangsvermoegenDaten">Anfangsvermoegens des Erwerbers</param>
        /// <param name="zugewinnInput">Zugewinninput</param>
        public static void GetZugewinnInputEhegatteLebenspartner(
            EFAnfangsvermoegenDaten anfangsvermoegenDaten,
            ZugewinnInput zugewinnInput)
        {
            Guard.ArgumentNotNull(anfangsvermoegenDaten, "anfangsvermoegenDaten");
            Guard.ArgumentNotNull(zugewinnInput, "zugewinnInput");

            // berücksichtige jeden vollständigen Datensatz, wobei der Wert auch ruhig 0€ sein kann.
            // (im altem Kit war es so, dass der Datensatz erst berücksichtigt wurde,
            // sobald die Aufnahmeart != 0 war; außerdem war da ein IstDefiniert aufruf...)
            if (!string.IsNullOrEmpty(anfangsvermoegenDaten.Bezeichnung))
            {
                // Mirrors the owner method field for field but writes the spouse or partner
                // totals, so both sides stay separate within one input.
                zugewinnInput.AnfangsvermoegenGatteLebenspartnIndiziert = zugewinnInput.AnfangsvermoegenGatteLebenspartnIndiziert.GetValueOrDefault() +
                        IndizierterWert.Berechne(
                        anfangsvermoegenDaten.WertBeiBeginnZugewinngemeinschaft.GetValueOrDefault(),
                        zugewinnInput.PreisindexAmAnfang,
                        zugewinnInput.PreisindexAmEnde);

                // The plain total is raised by the unindexed value, matching the owner side.
                zugewinnInput.AnfangsvermoegenGatteLebenspartn =
                        (zugewinnInput.AnfangsvermoegenGatteLebenspartn.GetValueOrDefault(0) +
                                 anfangsvermoegenDaten.WertBeiBeginnZugewinngemeinschaft.GetValueOrDefault());
            }
        }
        #endregion
    }
}
