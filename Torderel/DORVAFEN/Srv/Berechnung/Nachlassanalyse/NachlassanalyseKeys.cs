/*
 * Supplies fixed string identifiers for the estate analysis: its rows, fields, sum lines,
 * separators, warning lines and text blocks. Calculation and report code refer to them through
 * this one class instead of repeating literals. The class holds only public const strings and a
 * private constructor, so it is used through its type name and never instantiated. C# copies const
 * values into every calling assembly when that assembly is built, so a changed value takes effect
 * elsewhere only after those callers are rebuilt. Some values equal property names of
 * NachlassanalyseInput, while others are upper-case codes with prefixes such as S_VT_, ERW_,
 * AND_ERW_, $$TXT_ and $$BST_.
 */
#region Using Directives

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Berechnung.Belastungsvergleich;
using Torderel.DORVAFEN.Srv.Data;

#endregion

#pragma warning disable 1591
namespace Torderel.DORVAFEN.Srv.Berechnung.Nachlassanalyse {
    /// <summary>
    /// Stellt alle Nachlassanalyse-bezogenen Bezeichner für Entitäten, Tabellenfelder, etc. bereit
    /// </summary>
    public sealed class NachlassanalyseKeys {
        #region  ENTITäTEN

        /// <summary>
        /// Summe Zaeler.
        /// </summary>
        public const string SummeZaehler = "S_VT_SUMME_ZAEHLER";

        /// <summary>
        /// Summe Nenner.
        /// </summary>
        public const string SummeNenner = "S_VT_SUMME_NENNER";

        /// <summary>
        /// Zuverteilender Nachlass.
        /// </summary>
        public const string ZuVerteilNachlassNA = "ZuVerteilNachlassNA";

        /// <summary>
        /// Nettowert des Nachlass vor Zuwendung.
        /// </summary>
        public const string NettowertNachlassVorZuwendungNA = "NettowertNachlassVorZuwendungNA";

        /// <summary>
        /// Nachlass für Pflichtteilsanspruch.
        /// </summary>
        /// <remarks>
        /// Gibt es bereits in der NachlassanalyseAnzeigeZeilen-Tabelle, wir nutzen deswegen den (Tabellen)Namen abweichend von der Konvention (korrekt: 'NachlassfuerPflichtteilsanspruch').
        /// </remarks>
        public const string NachlassFuerPflichtteilsanspruch = "NachlassFuerPflichtteilsanspruch";

        /// <summary>
        /// Vermächtnis anderer Personen.
        /// </summary>
        public const string AndereVermaechtnis = "AND_ERW_VERM";

        /// <summary>
        /// Auflagen anderer Personen.
        /// </summary>
        public const string AndereAuflagen = "AND_ERW_AUFLAG";

        /// <summary>
        /// Erwerb unter Nachlass anderer Personen.
        /// </summary>
        public const string AndereNachlassErwerb = "AND_ERW_ERWERB";

        /// <summary>
        /// Prozentualer Nachlas von anderen Personen.
        /// </summary>
        public const string AndereProzenNachlass = "AND_ERW_PROZ_NACHLASS";

        /// <summary>
        /// Summe Erbteile.
        /// </summary>
        public const string SummeErbteil = "S_VT_ERBTEIL";

        /// <summary>
        /// Summe Teilungsvermächtnis.
        /// </summary>
        public const string SummeVermaechtnis = "S_VT_VERMAECHT";

        /// <summary>
        /// Summe Auflagen.
        /// </summary>
        public const string SummeAuflagen = "S_VT_AUFLAG";

        /// <summary>
        /// Summe Nachlasserwerbe.
        /// </summary>
        public const string SummeNachlassErwerb = "S_VT_ERWERB";

        /// <summary>
        /// Angewendete Quote Zähler.
        /// </summary>
        public const string AnzuwendendeQuoteZaehler = "QUOTZ";

        /// <summary>
        /// Angewendete Quote Nenner.
        /// </summary>
        public const string AnzuwendendeQuoteNenner = "QUOTN";

        /// <summary>
        /// Erbe Erbteil.
        /// </summary>
        public const string ErwErbteil = "ERW_ERBTL";

        /// <summary>
        /// Erhaltenes Vermächtnis.
        /// </summary>
        public const string ErwVermaechtnis = "ERW_VERM";

        /// <summary>
        /// Erhaltene Auflage.
        /// </summary>
        public const string ErwAuflagen = "ERW_AUFLAG";

        /// <summary>
        /// Erhaltener Nachlasserwerb.
        /// </summary>
        public const string ErwErwerb = "ERW_ERWERB";

        /// <summary>
        /// Erhaltener Nachlassprozent.
        /// </summary>
        public const string ErwProzNachlass = "ERW_PROZ_NACHLASS";

        /// <summary>
        /// Pflichtteilsersatzanspruch.
        /// </summary>
        public const string PflichtErbersatz = "PflichtErbersatz";

        /// <summary>
        /// Nachlass zugunsten geltend gemachter Pflichtteile.
        /// </summary>
        public const string NachlZuzglGeltendGemPflichtteile = "NachlZuzglGeltendGemPflichtteile";

        /// <summary>
        /// Verbleibender Nachlass.
        /// </summary>
        public const string NachlassFuerPflichtteilNA = "NachlassFuerPflichtteilNA";

        /// <summary>
        /// Rechnerischer Anteil.
        /// </summary>
        public const string SummeAnteilRechnerisch = "SummeAnteilRechnerisch";

        /// <summary>
        /// Summe Pflichtteile.
        /// </summary>
        public const string SummePflichtteile = "S_VT_PFLICHTTEILE";

        /// <summary>
        /// Summe Pflichtteilsersatzanspruch.
        /// </summary>
        public const string SummePflichtErbersatz = "S_PflichtErbersatz";

        /// <summary>
        /// Angewendete Quote Zähler im Pflichteil.
        /// </summary>
        public const string PflichtQuoteZaehler = "P_QUOTZ";

        /// <summary>
        /// Angewendete Quote Nenner im Pflichteil.
        /// </summary>
        public const string PflichtQuoteNenner = "P_QUOTN";

        /// <summary>
        /// Erbteil bzw. rechnerischer Nachlassanteil.
        /// </summary>
        public const string ErwErbteilRechnerisch = "ERW_ERBTL_RECHN";

        /// <summary>
        /// Vermächtnisanspruch ohne Aufschubwirkung und unentgeltl. Erwerb von Todes wegen.
        /// </summary>
        public const string ErwVermaechtnisOhneLast = "ERW_VERM_OHNELAST";

        /// <summary>
        /// Auflage ohne Aufschubwirkung und unentgeltlicher Erwerb von Todes wegen.
        /// </summary>
        public const string ErwAuflagenOhneLast = "ERW_AUFLAG_OHNELAST";

        /// <summary>
        /// Pflichtteilsanspruch.
        /// </summary>
        public const string ErwPflichtAnspruch = "ERW_PFLICHTANSPRUCH";

        /// <summary>
        /// Abfindung.
        /// </summary>
        public const string ErwPflichtteilAbfindung = "ErwPflichtteilAbfindung";

        /// <summary>
        /// Verbleibender Restpflichtteilsanspruch.
        /// </summary>
        public const string ErwPflichtAnspruchRest = "ERW_PFLICHTANSPRUCH_REST";

        /// <summary>
        /// Summe Erbteil und nachlassbezogener Erwerb weiterer Personen.
        /// </summary>
        public const string SummeErwerb = "SummeErwerb";

        /// <summary>
        /// Summe der dem Erwerber zugewendeten Vermögenswerte, die nicht zum Erbanfall gehören).
        /// </summary>
        public const string SummeAusserhalbNachlass = "SummePVzGD_SaT_Gesamtzuwendung_ausserhalb_NachlassVW";

        /// <summary>
        /// Steuerpflichtiger Erwerb.
        /// </summary>
        public const string SummeVersRenten = "SummeVersRenten";

        /// <summary>
        /// Summe aller Erwerbe.
        /// </summary>
        public const string SummeGesErwerb = "SummeGesErwerb";

        /// <summary>
        /// Summe der ausgewiesenen Erbschaftsteuer.
        /// </summary>
        public const string SummeErbSt = "SummeErbSt";

        /// <summary>
        /// Vermögensveränderung in Istforge aus Verteilungsübersicht (Quote).
        /// </summary>
        public const string GesamtVerteilungsUebersichtMitSchuld = "PVzGD_SaT_GesamtwertVerteilungsuebersichtVW_mit_Schuld";

        /// <summary>
        /// Steuerfreie und steuerpflichtige Versicherungen und Renten.
        /// </summary>
        public const string VersicherungenRentenStfreiStpflichtig = "PVersicherungen_Renten_Steuerfr_und_Steuerpfl";

        /// <summary>
        /// Pflichtteilsabfindung.
        /// </summary>
        public const string PflichtteilAbfindung = "PflichtteilAbfindung";

        /// <summary>
        /// Gueterrechtliche Lösung: Tatsächlicher Zugewinn.
        /// </summary>
        public const string GueterTatsZugewinn = "GueterTatsZugewinn";

        /// <summary>
        /// Sonstiger Erwerb lt. Gestaltung.
        /// </summary>
        public const string SonstigerErwerb = "SonstigerErwerb";

        /// <summary>
        /// Abzgl. abzugsfähiger Aufwendungen und der Zuschläge.
        /// </summary>
        public const string Aufwendungen = "Aufwendungen";

        /// <summary>
        /// Erwerberbezogener Nettoerwerb für Vermögenswerte (VW).
        /// </summary>
        public const string NettoerwerbVW = "NettoerwerbVW";

        /// <summary>
        /// Lt. Gestaltung zu zahlende Steuer (gerundet).
        /// </summary>
        public const string SteuerZuZahlenGerundet = "SteuerZuZahlenGerundet";

        /// <summary>
        /// Teilungsanordnung.
        /// </summary>
        public const string NachlassNichtErteilt = "S_NACHL_NINOT";

        /// <summary>
        /// Abfindung wegen Nichterteilung.
        /// </summary>
        public const string Ausgleichszahlung = "S_AUSGL_GES";

        /// <summary>
        /// Summe der Erbteile (TA).
        /// </summary>
        public const string SummeTaErbteil = "S_VT_ERBTEIL_TA";

        /// <summary>
        /// Summer TA-Vermächtnisse, hiervon umfasst.
        /// </summary>
        public const string SummeTaNachlass = "S_NACHL_TEILANO";

        /// <summary>
        /// Restnachlass.
        /// </summary>
        public const string SummeRestnachlass = "SUMM_RESTNACHLASS";

        /// <summary>
        /// Erbe Erbteil (Teilungsanordnung).
        /// </summary>
        public const string ErwTaErbteil = "ERW_ERBTL_TA";

        /// <summary>
        /// Erhaltene Ansprüche infolge Teilungsanordnung.
        /// </summary>
        public const string ErwTeilungsanordnung = "ERW_TEILANO";

        /// <summary>
        /// Verteilter Restnachlass.
        /// </summary>
        public const string ErwRestnachlass = "ERW_RESTNACHLASS";

        /// <summary>
        /// Erbe Erbteil.
        /// </summary>
        public const string ErwAnspruch = "ERW_ANSPR";

        /// <summary>
        /// Prüfung auf Ausschlagung.
        /// </summary>
        public const string IsAusschlagung = "IS_AUSSCHLAGUNG";

        /// <summary>
        /// Trenner Tabelle 1.
        /// </summary>
        public const string TrennerTabelle1 = "TRENNER_TAB1";

        /// <summary>
        /// Trenner Tabelle 2.
        /// </summary>
        public const string TrennerTabelle2 = "TRENNER_TAB2";

        /// <summary>
        /// Prüfung auf Pflichtteilsverzicht.
        /// </summary>
        public const string IsPflichtVerzicht = "IS_PFLICHT_VERZICHT";

        /// <summary>
        /// Art des Verzichts ungewollt.
        /// </summary>
        public const string ArtVerzichtNichtGewill = "ART_VERZICHT_NICHT_GEWILL";

        /// <summary>
        /// Prüfung auf Pflichtteilsverzicht unfreiwillig.
        /// </summary>
        public const string IsPflichtVerzichtNichtGewill = "IS_PFLICHT_VERZICHT_NICHT_GEWILL";

        /// <summary>
        /// Summe Quoten.
        /// </summary>
        public const string SummeQuote = "SUMM_QUOTE";

        /// <summary>
        /// Companion of SummeQuote with the "$$" prefix that the $$TXT_ row names and $$BST_ text
        /// blocks also carry. The value is not SummeQuote with "$$" in front: prefixing
        /// "SUMM_QUOTE" gives "$$SUMM_QUOTE", but this value is "$$SUMM_QUOT". Each of the two must
        /// therefore be referenced by its own constant and not built from the other. The same holds
        /// for the row-list pairs below. For example, "ERWERBE_AUS_NACHLASS_PERSONEN_ZEILEN" pairs
        /// with "$$TXT_ERWERBE_AUS_NACHLASS_PERSONEN_ZEILE", which differs both in the prefix and
        /// in the plural ending.
        /// </summary>
        public const string SummeQuoteText = "$$SUMM_QUOT";

        /// <summary>
        /// erste Zeile der Nachlassanalyse.
        /// </summary>
        public const string Achtung1 = "ACHTUNG1";

        /// <summary>
        /// Begründung 1 Al-Perfekt-Begründung.
        /// </summary>
        public const string Smiley1 = "STOP1";

        /// <summary>
        /// zweite Zeile der Nachlassanalyse.
        /// </summary>
        public const string Achtung2 = "ACHTUNG2";

        /// <summary>
        /// Begründung 2 Al-Perfekt-Begründung.
        /// </summary>
        public const string Smiley2 = "STOP2";

        /// <summary>
        /// dritte Zeile der Nachlassanalyse.
        /// </summary>
        public const string Achtung3 = "ACHTUNG3";

        /// <summary>
        /// Begründung 3 Al-Perfekt-Begründung.
        /// </summary>
        public const string Smiley3 = "STOP3";

        /// <summary>
        /// Erwerbe aus Nachlassanalyse Personendaten.
        /// </summary>
        public const string ErwerbeAusNachlassPersonenNeunundneunziger = "ERWERBE_AUS_NACHLASS_PERSONEN_ZEILEN";

        /// <summary>
        /// Erwerbe aus Nachlassanalyse Personendaten.
        /// </summary>
        public const string ErwerbeAusNachlassPersonenZeilenname = "$$TXT_ERWERBE_AUS_NACHLASS_PERSONEN_ZEILE";

        /// <summary>
        /// Pflichtteile aus Nachlassanalyse Personendaten.
        /// </summary>
        public const string PflichtteilsrechtePersonenNeunundneunziger = "PFLICHTTEILSRECHTE_PERSONEN_ZEILEN";

        /// <summary>
        /// Pflichtteile aus Nachlassanalyse Personendaten.
        /// </summary>
        public const string PflichtteilsrechtePersonenZeilenname = "$$TXT_PFLICHTTEILSRECHTE_PERSONEN_ZEILE";

        /// <summary>
        /// Gesamtzuwendungen außerhalb Nachlass (VW) aus Nachlassanalyse Personendaten.
        /// </summary>
        public const string GesamtzuwendungenPersonenNeunundneunziger = "GESAMTZUWENDUNGEN_PERSONEN_ZEILEN";

        /// <summary>
        /// Gesamtzuwendungen außerhalb Nachlass (VW) aus Nachlassanalyse Personendaten.
        /// </summary>
        public const string GesamtzuwendungenPersonenZeilenname = "$$TXT_GESAMTZUWENDUNGEN_PERSONEN_ZEILE";

        /// <summary>
        /// Teilungsanordnungen aus Nachlassanalyse Personendaten.
        /// </summary>
        public const string TeilungsanordnungenPersonenNeunundneunziger = "TEILUNGSANORDNUNGEN_PERSONEN_ZEILEN";

        /// <summary>
        /// Teilungsanordnungen aus Nachlassanalyse Personendaten.
        /// </summary>
        public const string TeilungsanordnungenPersonenZeilendame = "$$TXT_TEILUNGSANORDNUNGEN_PERSONEN_ZEILE";

        /// <summary>
        /// Verzicht Abkömmlinge falls die Nachlassanalyse Verzicht auf Abkömmlinge enthält.
        /// </summary>
        /// <remarks>
        /// Abweichende Bezeichner für Belastungsvergleich-Begründungsbausteine.
        /// </remarks>
        public const string VerzichtAbkoemmlinge = "$$BST_VERZICHT_ABKOEMMLINGE";

        /// <summary>
        /// Verzicht Stamm falls die Nachlassanalyse Verzicht auf Stamm enthält.
        /// </summary>
        public const string VerzichtStamm = "$$BST_VERZICHT_STAMM";

        /// <summary>
        /// Unfreiwilliger Pflichtteilsverzicht falls die Nachlassanalyse unfreiwilligen Pflichtteilsverzicht enthält.
        /// </summary>
        public const string Pflichtteilsverzicht = "$$BST_PFLICHTTEILSVERZICHT";

        /// <summary>
        /// Ausschlagung muss angeführt werden falls die Nachlassanalyse Ausschlagung enthält.
        /// </summary>
        public const string Ausschlagung = "$$BST_AUSSCHLAGUNG";

        /// <summary>
        /// Gewillkürte Quoten angeben .
        /// </summary>
        public const string GewillkuertQuote = "$$BST_GEWILL_QUOTEN";

        /// <summary>
        /// Gesetzliche Erbfolge angeben, falls die Nachlassanalyse Gesetzliche Erbfolge enthält.
        /// </summary>
        public const string GesetzErbfolge = "$$BST_GESETZ_ERBFOLGE";

        /// <summary>
        /// Trenner "Dimensionen SIMA" falls die Nachlassanalyse "Dimensionen SIMA" enthält.
        /// </summary>
        public const string Trenner = "$$BST_TRENNER";
        #endregion

        #region  KONSTRUKTOREN

        /// <summary>
        /// Verhindert die Instanziierung.
        /// </summary>
        private NachlassanalyseKeys() {
        }
        #endregion
    }
}
#pragma warning restore 1591
