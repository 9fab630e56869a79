/*
 * Passes the values of an encumbrance item on to the division and distribution of an estate.
 * GetNachlassInput and AddiereRelevanteInfosInZusammengefassteGegenstaende replace the running
 * encumbrance totals of the given target with the result of VerteilterGegenstand.Zerlegung for the
 * item's capital value. GetPersoenlicheLasten adds an item's capital values to the totals of the
 * person entitled to it. Each method changes only the object passed in and keeps no state of its
 * own.
 */
using Torderel.DORVAFEN.Data.EFLasten;
using Torderel.DORVAFEN.Srv.Berechnung;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.EFLasten
{
    /// <summary>
    /// Statische Klasse zum Ermitteln bzw. Weitergeben von Daten für Teilungen und Verteilungen
    /// </summary>
    public static class EFLastenBerechnung
    {
        public static void GetNachlassInput(VerfuegungAngaben zuordnung, EFLastenDaten ggst, NachlassInput nachlassInput)
        {
            Guard.ArgumentNotNull(zuordnung, nameof(zuordnung));
            Guard.ArgumentNotNull(ggst, nameof(ggst));
            Guard.ArgumentNotNull(nachlassInput, nameof(nachlassInput));

            // Only the market value is passed on here; a missing KapitalwertVw is handed to
            // Zerlegung as zero.
            nachlassInput.LastenVw = VerteilterGegenstand.Zerlegung(nachlassInput.LastenVw, zuordnung, ggst.KapitalwertVw.GetValueOrDefault());
        }
        /// <summary>
        /// Addiert zu den übergebenen Zusammengefassten Gegenständen die relevanten Infos des Objektes hinzu
        /// </summary>
        public static void AddiereRelevanteInfosInZusammengefassteGegenstaende(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben zuordnung, EFLastenDaten ggst, int idVorgang, int idErwerber)
        {
            Guard.ArgumentNotNull(gegenstaendeInfos, nameof(gegenstaendeInfos));
            Guard.ArgumentNotNull(zuordnung, nameof(zuordnung));
            Guard.ArgumentNotNull(ggst, nameof(ggst));

            // Tax value and market value are split separately with the same allocation, procedure
            // and acquirer IDs; a null capital value counts as zero.
            gegenstaendeInfos.LastenSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.LastenSw, zuordnung, ggst.KapitalwertSw.GetValueOrDefault(), idVorgang, idErwerber);
            gegenstaendeInfos.LastenVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.LastenVw, zuordnung, ggst.KapitalwertVw.GetValueOrDefault(), idVorgang, idErwerber);
        }

        /// <summary>
        /// uebergibt zu einer Person, alle zu dieser Person gehörenden Persönliche Lasten
        /// </summary>
        /// <param name="persoenlicheLasten">das Ergebnis wird in diesem Interface zurückgegeben</param>
        public static void GetPersoenlicheLasten(EFLastenDaten ggst, IPersoenlicheLasten persoenlicheLasten, int idPerson)
        {
            Guard.ArgumentNotNull(ggst, nameof(ggst));
            Guard.ArgumentNotNull(persoenlicheLasten, nameof(persoenlicheLasten));

            // Items whose entitled person is not idPerson leave the totals unchanged.
            if (ggst.IdBerechtigter == idPerson)
            {
                // IdGegenstandLastHelper holds the last item added, so the same item passed twice
                // in a row is counted once; only one ID is remembered, so a repeat after a
                // different item is added again. For example, items 7, 7, 9 for the person add
                // item 7 once and item 9 once.
                if (ggst.IdGegenstand != persoenlicheLasten.IdGegenstandLastHelper)
                {
                    persoenlicheLasten.IdGegenstandLastHelper = ggst.IdGegenstand;
                    persoenlicheLasten.PErwerbeAusLastenSw = persoenlicheLasten.PErwerbeAusLastenSw.GetValueOrDefault() + ggst.KapitalwertSw.GetValueOrDefault();
                    persoenlicheLasten.PErwerbeAusLastenVw = persoenlicheLasten.PErwerbeAusLastenVw.GetValueOrDefault() + ggst.KapitalwertVw.GetValueOrDefault();
                }
            }
        }
    }
}
