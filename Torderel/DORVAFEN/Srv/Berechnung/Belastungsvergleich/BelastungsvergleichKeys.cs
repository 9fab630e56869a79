using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Berechnung.Nachlassanalyse;
using Torderel.DORVAFEN.Srv.Data;

#pragma warning disable 1591
namespace Torderel.DORVAFEN.Srv.Berechnung.Belastungsvergleich {
    /// <summary>
    /// Stellt alle Belastungsvergleich-bezogenen Bezeichner für Entitäten, Tabellenfelder, etc. bereit
    /// </summary>
    public sealed class BelastungsvergleichKeys {
        #region  ENTITäTEN

        /// <summary>
        /// Erwerb Erwerber Erbschaft (VW).
        /// </summary>
        public const string ErwerbErwerberErbschaftVW = "ErwerbErwerberErbschaftVW";

        /// <summary>
        /// Berücksichtigung Para 23.
        /// </summary>
        public const string ErbStBeruecksichtigungPara23 = "ErbStBeruecksichtigungPara23";

        /// <summary>
        /// Nettoverkehrswert der Schenkung .
        /// </summary>
        public const string NettoverkehrswertSchenkung = "NettoverkehrswertSchenkung";

        /// <summary>
        /// Berücksichtigung gemäß § 23 ErbStG.
        /// </summary>
        public const string SteuerBeruecksichtigungPara23 = "SteuerBeruecksichtigungPara23";

        /// <summary>
        /// Gesamtsteuer der Vermögenswerte (z1+z2+z3).
        /// </summary>
        public const string GesZuZahlendeSteuer = "GesZuZahlendeSteuer";

        /// <summary>
        /// Steuersatz in Prozent.
        /// </summary>
        public const string SteuerProzentual = "SteuerProzentual";

        /// <summary>
        /// UMSD Plan Summe der Vermögenswerte, soweit sie schenkungssteuerpflichtig sind.
        /// </summary>
        public const string SummeVKWerteGes = "SummeVKWerteGes";

        /// <summary>
        /// Summe Erwerbe.
        /// </summary>
        public const string SummeErwerbErbStVW = "SummeErwerbErbStVW";

        /// <summary>
        /// Summe zu zahlende Steuer.
        /// </summary>
        public const string SummeZuZahlendeSteuerErbSt = "SummeZuZahlendeSteuerErbSt";

        /// <summary>
        /// Erwerb Erwerber Schenkung (VW).
        /// </summary>
        public const string ErwerbErwerberSchenkungVW = "ErwerbErwerberSchenkungVW";

        /// <summary>
        /// Summe zu zahlende Steuer.
        /// </summary>
        public const string SummeZuZahlendeSchSt = "SummeZuZahlendeSchSt";

        /// <summary>
        /// Fallart (9997).
        /// </summary>
        public const string TabelleFallartNeunundneunziger = "FALLART_TABELLEN";

        /// <summary>
        /// Fallart (Tabellenname).
        /// </summary>
        public const string TabelleFallartTabellenname = "$$TXT_FALLART_TABELLE";

        /// <summary>
        /// Erwerberdaten (9997).
        /// </summary>
        public const string Fallart = "FALLART";

        /// <summary>
        /// Erwerberdaten (Zeilenname).
        /// </summary>
        public const string FallartZeilenname = "$$TXT_FALLART";

        /// <summary>
        /// Erwerberdaten (9997).
        /// </summary>
        public const string PersonenNeunundneunziger = "PERSONEN_ZEILEN";

        /// <summary>
        /// Erwerberdaten (Zeilenname).
        /// </summary>
        public const string PersonenZeilenname = "$$TXT_PERSONEN_ZEILE";
        #endregion

        /// <summary>
        /// Verhindert die Instanziierung.
        /// </summary>
        private BelastungsvergleichKeys() {
        }
    }
}
#pragma warning restore 1591
