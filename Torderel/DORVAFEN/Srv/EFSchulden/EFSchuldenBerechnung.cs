/*
 * Values debts for the estate and gift calculations. A debt arrives as an
 * EFSchuldenDatenMitParentInfo. When it has a ParentGegenstand, GetNachlassInput and
 * AddiereRelevanteInfosInZusammengefassteGegenstaende pass it to the calculation class for that
 * parent's asset kind; otherwise they book its Verkehrswert as other debts.
 * ErmittleSummenZugeordneteSchulden sums the debts of one asset by land type and calls
 * SchuldStWert for the domestic tax value. The class holds no state, and every method works only
 * on its arguments and on the input objects it is given to fill.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Berechnung;

namespace Torderel.DORVAFEN.Srv.EFSchulden
{
    /// <summary>
    /// Immer als static-Klasse implementieren. Alle Methoden und Funktionen innerhalb dieser Klasse
    /// müssen selbstverständlich static sein, es dürfen keine Klassenvariablen eingeführt werden.
    /// </summary>
    public static class EFSchuldenBerechnung
    {
        /// <summary>
        /// Anzusetzender Steuerwert
        /// </summary>
        /// <param name="steuerwert">[optional] Steuerwert</param>
        /// <param name="isDba">DBA</param>
        /// <param name="artLand">Basislandart</param>
        public static decimal AnzusetzenderSteuerwert(decimal? steuerwert, bool isDba, ArtLand artLand)
        {
            // A foreign land with a double taxation agreement counts as 0 whatever the value. A
            // domestic land keeps the value even when isDba is true, and a null value also gives
            // 0.
            if (isDba && artLand != ArtLand.Inland)
                return 0;
            return steuerwert ?? 0;
        }

        /// <summary>
        /// Gibt Verwaltungsvermögen als Text zurück
        /// </summary>
        /// <param name="artHoeheVerwaltungsvermoegen">Art der Höhe</param>
        /// <returns>Verwaltungsvermögen als Text</returns>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Use this methode in the future")]
        internal static string TextHoeheVerwaltungsvermoegen(int artHoeheVerwaltungsvermoegen)
        {
            // Cases 1 and 2 wrap their band in the same parenthesised pattern, case 3 returns its
            // text without parentheses, and any other number, 0 included, yields a dash.
            switch (artHoeheVerwaltungsvermoegen)
            {
                // (1  Verwaltungsvermögen)
                case 1:
                    return string.Format(CultureInfo.CurrentCulture, "({0}  Verwaltungsvermögen)", "Bis 20%");
                // (2  Verwaltungsvermögen)
                case 2:
                    return string.Format(CultureInfo.CurrentCulture, "({0}  Verwaltungsvermögen)", "größer 20% bis kleiner 90%");
                // 3  Verwaltungsvermögen
                case 3:
                    return "Ab 90%";

                default:
                    return "-";
            }
        }

        /// <summary>
        /// Gibt die DBA-Info als Text zurück.
        /// </summary>
        /// <param name="isDba">DBA</param>
        /// <param name="artLandBetrieb">Art des Landes</param>
        /// <returns>DBA als Text</returns>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Use this methode in the future")]
        internal static string DBAInfoText(bool isDba, ArtLand artLandBetrieb)
        {
            // Only a foreign land with isDba yields "Ja". A foreign land without DBA and any
            // domestic land both give an empty string, so the result never reads as a no.
            if (artLandBetrieb != ArtLand.Inland)
                return isDba ? "Ja" : string.Empty;

            return string.Empty;
        }

        /// <summary>
        /// Ermittelt den Wert, der im Nachlass als Schuld abzuziehen ist.
        /// Aber: diese Methode wird von den Verteilungen, also der detaillierten Ermittlung von individuellen Werten, niemals aufgerufen.
        /// </summary>
        /// <param name="schuldInfo">Schuld mit Zusatzinfos</param>
        /// <param name="artLand">Art des Landes</param>
        /// <param name="isDba">DBA</param>
        /// <returns>Wert der Schuld im Nachlass</returns>
        public static decimal SchuldStWert(EFSchuldenDatenMitParentInfo schuldInfo, ArtLand artLand, bool isDba)
        {
            Guard.ArgumentNotNull(schuldInfo, "schuldInfo");

            // A missing Steuerwert and a zero Steuerwert both give 0 before the land is checked.
            if (schuldInfo.Steuerwert.GetValueOrDefault() == 0)
                return 0;

            // ErmittleSummenZugeordneteSchulden calls this method only for ArtLand.Inland, so from
            // there this branch never fires; it matters only for other callers.
            if (artLand != ArtLand.Inland && isDba)
                return 0;

            // Hinweis: bei ggf. unterschiedlichen Regelungen (z.B. zum Ansatz des Verkehrswertes) hier prüfen
            // und zu den Berechnungen, wie zB "GetNachlassInput" den entsprechenden Steuerwert bzw. Verkehrswert zurückgeben
            return schuldInfo.Steuerwert.GetValueOrDefault();
        }

        /// <summary>
        /// Ermittelt die Summe der im Nachlass anzusetzenden Schulden eines Gegenstandes.
        /// </summary>
        /// <param name="schuldenInfos">Alle Schulden mit ihren Zusatzinfos im Nachlass zu einem Gegenstand</param>
        /// <param name="artLand">Art des Landes</param>
        /// <param name="isDba">DBA</param>
        /// <param name="isAbfindung">Abfindung</param>
        /// <returns>Summe der Schulden zu einem Gegenstand</returns>
        public static SummeGgstZugeordneteSchulden ErmittleSummenZugeordneteSchulden(IEnumerable<EFSchuldenDatenMitParentInfo> schuldenInfos, ArtLand artLand, bool isDba, bool isAbfindung)
        {
            Guard.ArgumentNotNull(schuldenInfos, "schuldenInfos");

            // Starts empty, so with no debts in schuldenInfos the fresh object comes back with
            // nothing added to it.
            SummeGgstZugeordneteSchulden summe = new SummeGgstZugeordneteSchulden();

            foreach (var schuldInfo in schuldenInfos)
            {
                // artLand is the same for every debt, so all debts land in the same branch, and
                // land types not listed here add nothing. Example for Inland without Abfindung,
                // with debts of Verkehrswert 100 and 200 and Steuerwert 90 and null: the
                // Verkehrswert sum is 300, the Steuerwert sum is 90 and the Eingabe sum is 300.
                // With isAbfindung only the Eingabe sum of 300 is added.
                switch (artLand)
                {
                    // For this land type the Verkehrswert stands in for both sums, and the debt's
                    // Steuerwert is not read.
                    case ArtLand.EUEWRLand:
                        summe.SummeSchuldSteuerwert += schuldInfo.Verkehrswert ?? 0;
                        summe.SummeSchuldVerkehrswert += schuldInfo.Verkehrswert ?? 0;
                        break;
                    case ArtLand.Inland:
                        if (!isAbfindung)
                        {
                            summe.SummeSchuldVerkehrswert += schuldInfo.Verkehrswert ?? 0;
                            summe.SummeSchuldSteuerwert += SchuldStWert(schuldInfo, artLand, isDba);
                        }
                        // SummeSchuldEingabe is filled only in the domestic branch, and there even
                        // for an Abfindung.
                        summe.SummeSchuldEingabe += schuldInfo.Verkehrswert ?? 0;
                        break;
                    case ArtLand.Ausland:
                        // With DBA the debt still counts at its Verkehrswert but adds nothing to
                        // the tax value sum.
                        if (!isDba)
                            summe.SummeSchuldSteuerwert += schuldInfo.Verkehrswert ?? 0;
                        summe.SummeSchuldVerkehrswert += schuldInfo.Verkehrswert ?? 0;
                        break;
                }
            }

            return summe;
        }

        /// <summary>
        /// Ermittelt das Objekt mit den notwendigen Parametern für die Reinvermögensberechnung.
        /// </summary>
        /// <param name="verfuegung">Verfuegungsobjekt</param>
        /// <param name="ggst">Schuldensatz</param>
        /// <param name="nachlassInput">Objekt, in dem die erzeugten Werte gesammelt werden.</param>
        public static void GetNachlassInput(VerfuegungAngaben verfuegung, EFSchuldenDatenMitParentInfo ggst, NachlassInput nachlassInput)
        {
            Guard.ArgumentNotNull(verfuegung, "verfuegung");
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");

            // Wenn es zugehörige Vermögensart gibt, dann gehört die Schuld zu dieser Vermögensart.
            if (ggst.ParentGegenstand != null)
            {
                // Each parent kind listed has its own class that books the debt on the estate
                // side. A parent of any other kind, Grundstueck included, adds nothing here, and
                // the return below still keeps such a debt out of the other debts.
                switch (ggst.ParentGegenstand.ArtGegenstand)
                {
                    case ArtGegenstand.NoAntKapitalGesellschaften:
                        Torderel.DORVAFEN.Srv.EFNotierteAnteile.EFNotierteAnteileBerechnung.SetSchuldNotierteAnteileVW(verfuegung, ggst, nachlassInput);
                        break;
                    case ArtGegenstand.AndKoerperlGegenstaende:
                        Torderel.DORVAFEN.Srv.EFAndKoerperlGegenstaende.EFAndKoerperlGegenstaendeBerechnung.SetSchuldAndKoerperlGegenstaendeVW(verfuegung, ggst, nachlassInput);
                        break;
                    case ArtGegenstand.NiNoAntKapitalGesellschaften:
                        Torderel.DORVAFEN.Srv.EFNiNoAnt.EFNiNoAntBerechnung.SetSchuldNiNoAntVw(verfuegung, ggst, nachlassInput);
                        break;
                }

                return;
            }

            // Ansonsten gehört die Schuld zu "SonstigeSchulden"
            nachlassInput.SonstigeSchuldenVw.Gesamt += ggst.Verkehrswert ?? 0;
        }

        /// <summary>
        /// Ermittelt die für die Berechnung der Schenkungsteuer notwendigen Informationen
        /// und sammelt sie im intern übergebenen Input-Objekt
        /// </summary>
        /// <param name="gegenstaendeInfos">Verteilung der Schenkung auf ihren Wert</param>
        /// <param name="verfuegung">Verfuegung</param>
        /// <param name="ggst">Gegenstandsdaten</param>
        /// <param name="idVorgang">evtl. IdGeber</param>
        /// <param name="idErwerber">evtl. IdErwerber</param>
        public static void AddiereRelevanteInfosInZusammengefassteGegenstaende(IZusammengefassteGegenstandsInfos gegenstaendeInfos, VerfuegungAngaben verfuegung, EFSchuldenDatenMitParentInfo ggst, int idVorgang, int idErwerber)
        {
            Guard.ArgumentNotNull(gegenstaendeInfos, "gegenstaendeInfos");
            Guard.ArgumentNotNull(verfuegung, "verfuegung");
            Guard.ArgumentNotNull(ggst, "ggst");

            // Wenn es zugehörige Vermögensart gibt, dann gehört die Schuld zu dieser Vermögensart.
            if (ggst.ParentGegenstand != null)
            {
                // Unlike the estate path, Grundstueck is routed here too. Parent kinds not listed
                // add nothing and still return before the other-debts booking.
                switch (ggst.ParentGegenstand.ArtGegenstand)
                {
                    case ArtGegenstand.NoAntKapitalGesellschaften:
                        Torderel.DORVAFEN.Srv.EFNotierteAnteile.EFNotierteAnteileBerechnung.GetSchuldNotierteAnteile(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
                        break;
                    case ArtGegenstand.Grund:
                        Torderel.DORVAFEN.Srv.EFGrundvermoegen.EFGrundvermoegenBerechnung.GetSchuldGrund(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
                        break;
                    case ArtGegenstand.AndKoerperlGegenstaende:
                        Torderel.DORVAFEN.Srv.EFAndKoerperlGegenstaende.EFAndKoerperlGegenstaendeBerechnung.GetSchuldAndKoerperlGegenstaende(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
                        break;
                    case ArtGegenstand.NiNoAntKapitalGesellschaften:
                        Torderel.DORVAFEN.Srv.EFNiNoAnt.EFNiNoAntBerechnung.GetSchuldNiNoAnt(gegenstaendeInfos, verfuegung, ggst, idVorgang, idErwerber);
                        break;

                }

                return;
            }

            // Ansonsten gehört die Schuld zu "SonstigeSchulden" -> die Verteilung muss angezogen werden
            gegenstaendeInfos.SonstigeSchuldenSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SonstigeSchuldenSw, verfuegung, ggst.Verkehrswert ?? 0, idVorgang, idErwerber);
            // Both the tax value share and the market value share of other debts are built from
            // ggst.Verkehrswert, so the Steuerwert of a debt without a parent plays no part.
            // Zerlegung receives the previous distribution, and its result replaces it.
            gegenstaendeInfos.SonstigeSchuldenVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.SonstigeSchuldenVw, verfuegung, ggst.Verkehrswert ?? 0, idVorgang, idErwerber);
        }
    }
}
