/*
 * Splits a cash holding's values across heirs according to a disposition's allocation, with
 * VerteilterGegenstand.Zerlegung doing each split.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFZahlungsmittel;
using Torderel.DORVAFEN.Srv.Berechnung;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.EFZahlungsmittel
{
    /// <summary>
    /// Berechnungen zu den Zahlungsmitteln
    /// </summary>
    public static class EFZahlungsmittelBerechnung
    {
        /// <summary>
        /// Sätze mit tatsächlichem Wert des Gegenstands belegen
        /// </summary>
        /// <param name="zuordnung"></param>
        /// <param name="ggst"></param>
        /// <param name="nachlassInput"></param>
        public static void GetNachlassInput(VerfuegungAngaben zuordnung, EFZahlungsmittelDaten ggst, NachlassInput nachlassInput)
        {
            // Only the market value goes into the estate input, and a missing Verkehrswert counts
            // as 0. The current ZahlmitVw is passed in and replaced by the returned value.
            Guard.ArgumentNotNull(zuordnung, "zuordnung");
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");

            // VW mit Zuordnung zerlegen
            nachlassInput.ZahlmitVw = VerteilterGegenstand.Zerlegung(
                nachlassInput.ZahlmitVw, zuordnung, ggst.Verkehrswert.GetValueOrDefault());
        }

        /// <summary>
        /// Berechnen von Einzeldaten zu Gegenständen für die Gesamtsummen.
        /// </summary>
        /// <param name="gegenstaendeInfos"></param>
        /// <param name="zuordnung"></param>
        /// <param name="ggst"></param>
        /// <param name="idVorgang"></param>
        /// <param name="idErwerber"></param>
        public static void AddiereRelevanteInfosInZusammengefassteGegenstaende(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben zuordnung,
                EFZahlungsmittelDaten ggst, int idVorgang, int idErwerber)
        {
            // Unlike GetNachlassInput, this splits both the tax and the market value, and it
            // passes the transaction and acquirer ids on to Zerlegung; a null value counts as 0
            // here as well.
            Guard.ArgumentNotNull(gegenstaendeInfos, "gegenstaendeInfos");
            Guard.ArgumentNotNull(zuordnung, "zuordnung");
            Guard.ArgumentNotNull(ggst, "ggst");

            gegenstaendeInfos.ZahlmitSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.ZahlmitSw, zuordnung, ggst.Steuerwert.GetValueOrDefault(), idVorgang, idErwerber);
            gegenstaendeInfos.ZahlmitVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.ZahlmitVw, zuordnung, ggst.Verkehrswert.GetValueOrDefault(), idVorgang, idErwerber);
        }
    }
}
