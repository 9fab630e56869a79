/*
 * Values capital claims for the estate and gift calculations. The claim's values after interest,
 * SteuerwertNachZinsen and VerkehrswertNachZinsen on the data object, are passed to
 * VerteilterGegenstand.Zerlegung, whose result replaces the previous distribution. The static
 * methods of the same names compute such a sum from a value and its interest. TextArtDerForderung
 * gives the label for a claim type.
 */
using System;
using System.Collections.Generic;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Berechnung;
using Torderel.DORVAFEN.Basis.Definitions;
using System.Globalization;

namespace Torderel.DORVAFEN.Srv.EFKapitalforderungen
{
    /// <summary>
    /// Berechnungen zu Kapitalforderungen
    /// </summary>
    public static class EFKapitalforderungenBerechnung
    {
        /// <summary>
        /// Ermittelt das Objekt mit den notwendigen Parametern für die Reinvermögensberechnung.
        /// </summary>
        /// <param name="zuordnung">Zuordnungsobjekt</param>
        /// <param name="ggst">Forderung</param>
        /// <param name="nachlassInput">Objekt, in dem die erzeugten Werte gesammelt werden.</param>
        public static void GetNachlassInput(VerfuegungAngaben zuordnung, Torderel.DORVAFEN.EFKapitalforderungen.EFKapitalforderungenDaten ggst, NachlassInput nachlassInput)
        {
            Guard.ArgumentNotNull(zuordnung, "zuordnung");
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");

            // The estate side uses only the market value after interest, and a missing value is
            // split as 0.
            nachlassInput.KapforderVw = VerteilterGegenstand.Zerlegung(nachlassInput.KapforderVw, zuordnung, ggst.VerkehrswertNachZinsen ?? 0);
        }

        /// <summary>
        /// Ermittelt die für die Berechnung der Schenkungsteuer notwendigen Informationen
        /// und sammelt sie im intern übergebenen Input-Objekt
        /// </summary>
        /// <param name="gegenstaendeInfos">Verteilung der Schenkung auf ihren Wert</param>
        /// <param name="zuordnung">Zuordnung</param>
        /// <param name="ggst">Forderung</param>
        /// <param name="idVorgang">evtl. IdGeber</param>
        /// <param name="idErwerber">evtl. IdErwerber</param>
        public static void AddiereRelevanteInfosInZusammengefassteGegenstaende(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben zuordnung, Torderel.DORVAFEN.EFKapitalforderungen.EFKapitalforderungenDaten ggst, int idVorgang, int idErwerber)
        {
            Guard.ArgumentNotNull(gegenstaendeInfos, "gegenstaendeInfos");
            Guard.ArgumentNotNull(zuordnung, "zuordnung");
            Guard.ArgumentNotNull(ggst, "ggst");

            // The gift side splits both the tax value and the market value after interest,
            // counting each null as 0, and passes the ids through.
            gegenstaendeInfos.KapforderSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.KapforderSw, zuordnung, ggst.SteuerwertNachZinsen ?? 0, idVorgang, idErwerber);
            gegenstaendeInfos.KapforderVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.KapforderVw, zuordnung, ggst.VerkehrswertNachZinsen ?? 0, idVorgang, idErwerber);
        }

        /// <summary>
        /// Ermittelt den Steuerwert nach Zinsen.
        /// </summary>
        /// <param name="steuerwert">Steuerwert</param>
        /// <param name="zinsen">Zinsen</param>
        /// <returns>Steuerwert nach Zinsen</returns>
        public static Decimal? SteuerwertNachZinsen(Decimal? steuerwert, Decimal? zinsen)
        {
            // A missing Steuerwert gives null rather than 0, while missing interest counts as 0.
            // For example, 1000 with null interest gives 1000, and null with 50 gives null.
            if (steuerwert.HasValue)
                return steuerwert.GetValueOrDefault() + zinsen.GetValueOrDefault();
            return null;
        }

        /// <summary>
        /// Ermittelt den Verkehrswert nach Zinsen.
        /// </summary>
        /// <param name="nennwert">Nennwert</param>
        /// <param name="zinsen">Zinsen</param>
        /// <returns>Verkehrswert nach Zinsen</returns>
        public static Decimal? VerkehrswertNachZinsen(Decimal? nennwert, Decimal? zinsen)
        {
            // Same rule as for the tax value: without nennwert there is no result, and interest
            // alone never produces one.
            if (nennwert.HasValue)
                return nennwert.GetValueOrDefault() + zinsen.GetValueOrDefault();
            return null;
        }

        /// <summary>
        /// Ermittelt die textuelle Darstellung der Art der Forderung
        /// </summary>
        /// <param name="artDerForderung">Art der Forderung</param>
        /// <returns>Text</returns>
        public static string TextArtDerForderung(ArtDerForderung artDerForderung)
        {
            // Every case formats a fixed text without placeholders, so the culture does not change
            // the result. Any value not listed reads "Guthaben".
            switch (artDerForderung)
            {
                case ArtDerForderung.Abfindungen:
                    return string.Format(CultureInfo.CurrentCulture, "Abfindungen");

                case ArtDerForderung.Bausparguthaben:
                    return string.Format(CultureInfo.CurrentCulture, "Bausparguthaben");

                case ArtDerForderung.Steuererstattungen:
                    return string.Format(CultureInfo.CurrentCulture, "Steuererstattungen");

                case ArtDerForderung.TypischStilleBeteiligungLaufzeitAmStichtagGr5:
                    return string.Format(CultureInfo.CurrentCulture, "Typische Stille Beteiligungen (Laufzeit am Stichtag > 5 Jahre)");

                case ArtDerForderung.AndereKapitalforderungen:
                    return string.Format(CultureInfo.CurrentCulture, "Andere Kapitalforderungen");

                case ArtDerForderung.SonstigeForderungen:
                    return string.Format(CultureInfo.CurrentCulture, "Sonstige Forderungen");

                default:
                    return string.Format(CultureInfo.CurrentCulture, "Guthaben");
            }
        }

    }
}
