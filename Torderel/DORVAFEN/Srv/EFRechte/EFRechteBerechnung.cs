/*
 * Passes the values of one rights item to VerteilterGegenstand.Zerlegung and stores what it
 * returns, either in the estate input or in the summary of all assets. GetNachlassInput uses only
 * the market value. AddiereRelevanteInfosInZusammengefassteGegenstaende splits tax value and
 * market value separately and also passes the process id and the acquirer id. A missing value
 * counts as 0. Each call passes in the current target field and replaces it with the returned
 * result, so repeated calls build on earlier results.
 */
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFRechte;
using Torderel.DORVAFEN.Srv.Berechnung;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Guard = Torderel.Framework.Diagnostics.Guard;

namespace Torderel.DORVAFEN.Srv.EFRechte {
    /// <summary>
    /// Enthält die Funktionalität zur Berechnung von Rechten. 
    /// </summary>
    public static class EFRechteBerechnung {

        /// <summary>
        ///	Liefert die für die Nachlassberechnung aus dem übergebenen Rechtsbereich relevanten Informationen.
        /// </summary>
        /// <param name="zuordnung">Informationen der Verfügung</param>
        /// <param name="ggst">Rechte</param>
        /// <param name="nachlassInput">anzureichernde Information des Nachlasses</param>
        public static void GetNachlassInput(VerfuegungAngaben zuordnung, EFRechteDaten ggst, NachlassInput nachlassInput) {
            // All three checks run before the field is reassigned, so a null argument leaves
            // nachlassInput unchanged.
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(zuordnung, "zuordnung");
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(ggst, "ggst");
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(nachlassInput, "nachlassInput");

            // The tax value plays no part in the estate input; only the market value is passed,
            // with null entering as 0.
            nachlassInput.RechteVw = VerteilterGegenstand.Zerlegung(nachlassInput.RechteVw, zuordnung, ggst.Verkehrswert ?? 0);
        }

        /// <summary>
        ///  Addiere Informationen, ob der aktuelle Gegenstand einem beguenstigten zugeordnet oder ausgeschlossen wird an Sw und Vw. 
        /// </summary>
        /// <param name="gegenstaendeInfos">Hilfsstruktur zur Zusammenfassung des Vermoegens</param>
        /// <param name="zuordnung">Zugeordnete verfuegung</param>
        /// <param name="ggst">Gegenstand</param>
        /// <param name="idVorgang">Id des Vorgangs</param>
        /// <param name="idErwerber">Id des Erwerbers</param>
        public static void AddiereRelevanteInfosInZusammengefassteGegenstaende(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben zuordnung, EFRechteDaten ggst, int idVorgang, int idErwerber) {
            Guard.ArgumentNotNull(gegenstaendeInfos, "gegenstaendeInfos");
            Guard.ArgumentNotNull(zuordnung, "zuordnung");
            Guard.ArgumentNotNull(ggst, "ggst");
            // Both calls use the same assignment, process id and acquirer id; a null tax or market
            // value enters as 0.
            gegenstaendeInfos.RechteSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.RechteSw, zuordnung, ggst.Steuerwert ?? 0, idVorgang, idErwerber);
            gegenstaendeInfos.RechteVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.RechteVw, zuordnung, ggst.Verkehrswert ?? 0, idVorgang, idErwerber);
        }
    }
}
