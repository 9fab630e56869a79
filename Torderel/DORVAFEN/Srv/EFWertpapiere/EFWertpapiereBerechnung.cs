/*
 * Values securities for the estate and gift calculations. Both entry methods first take the held
 * share of the security through WertAnteilig, then pass that value to
 * VerteilterGegenstand.Zerlegung, whose result replaces the domestic or foreign slot. Any land
 * value other than Inland counts as foreign. The estate path splits only the Verkehrswert, while
 * the gift path splits both values and also passes idVorgang and idErwerber.
 */
using System;
using System.Collections.Generic;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Berechnung;

namespace Torderel.DORVAFEN.Srv.EFWertpapiere
{
    /// <summary>
    /// EFWertpapiereBerechnung
    /// </summary>
    public static class EFWertpapiereBerechnung
    {
        #region Math

        /// <summary>
        /// Wert anteilig
        /// </summary>
        /// <param name="verkehrswert">Verkehrswert</param>
        /// <param name="anteil">Anteil</param>
        /// <returns>anteiliger Wert</returns>
        public static Decimal WertAnteilig(Decimal? verkehrswert, Bruch anteil)
        {
            Guard.ArgumentNotNull(verkehrswert, "verkehrswert");
            Guard.ArgumentNotNull(anteil, "anteil");
            // Divides before it multiplies and rounds to whole units, with halves rounded away
            // from zero. Nenner must not be 0, since decimal division by zero throws. Example:
            // 1000 with a share of 2/3 gives 333.33… times 2, which is 666.66… and rounds to 667;
            // with a share of 1/3 it gives 333.
            return Math.Round((verkehrswert.GetValueOrDefault() / anteil.Nenner) * anteil.Zaehler, 0, MidpointRounding.AwayFromZero);
        }

        #endregion

        #region SS bis 2006

        /// <summary>
        /// Ermittelt das Objekt mit den notwendigen Parametern für die Reinvermögensberechnung.
        /// </summary>
        /// <param name="zuordnung">Zuordnungsobjekt</param>
        /// <param name="ggst">WP</param>
        /// <param name="nachlassInput">Objekt, in dem die erzeugten Werte gesammelt werden.</param>
        public static void GetNachlassInput(VerfuegungAngaben zuordnung, Torderel.DORVAFEN.EFWertpapiere.EFWertpapiereDaten ggst, NachlassInput nachlassInput)
        {
            Guard.ArgumentNotNull(zuordnung, "zuordnung");
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");

            // Only Inland goes to the domestic slot; every other ArtLandOhneEUEWR value lands in
            // the foreign one.
            if (ggst.ArtLandWertpapiere == ArtLandOhneEUEWR.Inland)
            {
                // inländische Wertpapiere
                nachlassInput.InlWertpapiVw = VerteilterGegenstand.Zerlegung(nachlassInput.InlWertpapiVw, zuordnung, WertAnteilig(ggst.Verkehrswert, new Bruch(ggst.Zaehler, ggst.Nenner)));
            }
            else
            {
                // ausländische Wertpapiere
                nachlassInput.AuslWertpapiVw = VerteilterGegenstand.Zerlegung(nachlassInput.AuslWertpapiVw, zuordnung, WertAnteilig(ggst.Verkehrswert, new Bruch(ggst.Zaehler, ggst.Nenner)));
            }
        }

        #endregion

        /// <summary>
        /// Ermittelt die für die Berechnung der Schenkungsteuer notwendigen Informationen
        /// und sammelt sie im intern übergebenen Input-Objekt
        /// </summary>
        /// <param name="gegenstaendeInfos">Verteilung der Schenkung auf ihren Wert</param>
        /// <param name="zuordnung">Zuordnung</param>
        /// <param name="ggst">Wertpapier</param>
        /// <param name="idVorgang">evtl. IdGeber</param>
        /// <param name="idErwerber">evtl. IdErwerber</param>
        public static void AddiereRelevanteInfosInZusammengefassteGegenstaende(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben zuordnung, Torderel.DORVAFEN.EFWertpapiere.EFWertpapiereDaten ggst, int idVorgang, int idErwerber)
        {
            Guard.ArgumentNotNull(gegenstaendeInfos, "gegenstaendeInfos");
            Guard.ArgumentNotNull(zuordnung, "zuordnung");
            Guard.ArgumentNotNull(ggst, "ggst");

            // One Bruch serves both values, so the tax value and the market value are cut by the
            // same share.
            Bruch bruch = new Bruch(ggst.Zaehler, ggst.Nenner);
            if (ggst.ArtLandWertpapiere == ArtLandOhneEUEWR.Inland)
            {
                gegenstaendeInfos.InlWertpapiSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlWertpapiSw, zuordnung, WertAnteilig(ggst.Steuerwert, bruch), idVorgang, idErwerber);
                gegenstaendeInfos.InlWertpapiVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.InlWertpapiVw, zuordnung, WertAnteilig(ggst.Verkehrswert, bruch), idVorgang, idErwerber);
            }
            else
            {
                // ausländische Wertpapiere
                gegenstaendeInfos.AuslWertpapiSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.AuslWertpapiSw, zuordnung, WertAnteilig(ggst.Steuerwert, bruch), idVorgang, idErwerber);
                gegenstaendeInfos.AuslWertpapiVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.AuslWertpapiVw, zuordnung, WertAnteilig(ggst.Verkehrswert, bruch), idVorgang, idErwerber);
            }
        }

        /// <summary>
        /// Ermittelt uebrigeWertpapiere anhand Anzahl, Zinsen pro Stueck und Nennwert
        /// </summary>
        /// <param name="anzahl">Anzahl in Stück</param>
        /// <param name="zinsen">Zinsen pro Stück</param>
        /// <param name="nennwert">Nennwert</param>
        /// <returns>berechnete Wertpapiere</returns>
        public static decimal GetUebrigeWertpapiere(decimal? anzahl, decimal? zinsen, decimal? nennwert)
        {
            // zinsen enters once as a lump sum and is not multiplied by anzahl, and missing inputs
            // count as 0. Example: 10 pieces at 99.5 plus 0.5 interest is 995.5, which rounds to
            // 996.
            return Math.Round(anzahl.GetValueOrDefault() * nennwert.GetValueOrDefault() + zinsen.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);
        }
    }
}
