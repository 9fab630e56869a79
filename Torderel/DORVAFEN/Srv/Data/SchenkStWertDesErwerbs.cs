/*
 * Holds the figures of one gift-tax calculation as plain auto-properties with no logic of their
 * own, so each value is whatever a caller last assigned. Amounts are decimal, which keeps currency
 * sums exact in base ten. Unassigned amounts read as 0, the flags as false and the text as null,
 * so a reader cannot tell an unset figure from a computed zero. No member depends on another, so
 * the properties may be set in any order.
 */
using System;
using Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Werteklasse für die GUI: Steuerberechnung "Wert des Erwerbs"
    /// </summary>
    public class SchenkStWertDesErwerbs
    {
        #region Wert des Erwerbs
        /// <summary>
        /// The amounts in this region are stored independently, so changing one, such as
        /// AbzugsfKosten, does not update any total derived from it.
        /// </summary>
        public decimal AbzugsfKosten { get; set; }
        public decimal UebernommeneSchSt { get; set; }
        public decimal Abzugsbetrag13a { get; set; }
        public decimal Verschonungsabschlag13dNetto { get; set; }
        public decimal HaerteEndguelt { get; set; }
        public decimal SteuerNachHaerteVorTarifAusw { get; set; }
        public decimal AnrechenbAuslSteuer { get; set; }
        public decimal SteuerAufKapWert { get; set; }
        /// <summary>
        /// The two flags are separate booleans, so both can be true at once, and neither is tied in
        /// code to FestzusetzendeSchStNachHoechstbetrag or FestzusetzendeSteuerNachMindestansatz.
        /// </summary>
        public bool IsHoechstbetragAnzusetzen { get; set; }
        public bool IsMindestansatzAnzusetzen { get; set; }
        #endregion 

        /// <summary>
		/// Mittelbare Schenkung
		/// </summary>
		public decimal Mittelbare { get; set; }
        public decimal SchStRate1FaelligNach { get; set; }
        /// <summary>
        /// Inland + EUEWR Verhältnis Zuwendung vor oder nach 13a, wird für 90 % in Klasse 2 oder 3 TG10 benötigt.
        /// </summary>
        public decimal VerhaeltnisVorUndNach13a { get; set; }
        public decimal NiessbrauchPersGesAntBis20SW { get; set; }
        public decimal NiessbrauchPersGesAntBisKleiner90SW { get; set; }
        public decimal PersoenlFreibetrag { get; set; }
        public decimal FbHausratNachVerbrauch { get; set; }
        public decimal FbAndGegenStNachVerbrauch { get; set; }
        public decimal HausratNachVerbrauch { get; set; }
        public decimal AndGegenStNachVerbrauch { get; set; }
        public decimal StSatzErwerbAnz { get; set; }
        public decimal HausratAndGegenSt { get; set; }
        public decimal HausratUndAndGegenSt { get; set; }
        /// <summary>
        /// Berechnung Mindeststeuer
        /// </summary>
        public decimal Zaehler { get; set; }//für Berechnung der Hoechst- und Mindeststeuer
        public bool IsDKlausel { get; set; }
        /// <summary>
        /// Verkehrswert der Bereicherung 
        /// </summary>
        public decimal Verkehrswert { get; set; }
        public decimal AusVermoegenUebernSchuldenVW { get; set; }
        /// <summary>
        /// Verkehrswert, AusVermoegenUebernSchuldenVW and this value are not linked, so no relation
        /// between them is enforced here.
        /// </summary>
        public decimal VerkehrswertBereicherung { get; set; }
        public decimal NettoverkehrswertSchenkung { get; set; }
        public decimal SteuerWeitererErwerb { get; set; }
        /// <summary>
        /// Nach Tarifbegrenzung bedeutet vor Fußnote 7
        /// </summary>
        public decimal SteuerNachTarifbegrenzung { get; set; }
        /// <summary>
        /// Erbschaftsteuer für weitere Erwerbe(Vorerwerbe)
        /// TG03 value
        /// </summary>
        public decimal ErbStWeiter { get; set; }
        /// <summary>
        /// Bei diesem String darf die Übersetzung in Sprachressourcen erfolgen, weil nur für Lesbarkeit vorgesehen
        /// und nicht verändert wird.
        /// </summary>
        public string UebernahmeSchStText { get; set; }
        /// <summary>
        /// Steuer nach Mindestansatz für Teil- oder Veräußerungsvermögen Fußnote 4
        /// </summary>
        public decimal FestzusetzendeSteuerNachMindestansatz { get; set; }
        /// <summary>
        /// Festzusetzende Schenkungsteuer nach Höchstbetrag
        /// </summary>
        public decimal FestzusetzendeSchStNachHoechstbetrag { get; set; }
        public decimal SteuerBeruecksichtigungPara23 { get; set; }
        /// <summary>
        /// This value and SteuerVorerwerbTats are plain stored figures and are never recomputed
        /// from the other amounts in this class.
        /// </summary>
        public decimal WertVorerwerbFuerNaechstenErwerb { get; set; }
        public decimal SteuerVorerwerbTats { get; set; }
        /// <summary>
		/// Für Ausgabe von Betriebsvermögen
		/// </summary>
		public decimal Betriebsvermoegen { get; set; }
        /// <summary>
        /// The nine Beg amounts have no total property, so any sum across them must be formed by
        /// the reader, and a branch that never sets one leaves it at 0.
        /// </summary>
        public decimal BegInlBVRW { get; set; }
        public decimal BegEuewrBvRw { get; set; }
        public decimal BegInlLuFRW { get; set; }
        public decimal BegEWREULuFRW { get; set; }
        public decimal BegInlNiNoAntRW { get; set; }
        public decimal BegEWREUNiNoAntRW { get; set; }
        public decimal BegInlNoAntRw { get; set; }
        public decimal BegEuewrNoAntRw { get; set; }
        public decimal BegGrundvermRW { get; set; }

        public decimal MassgeblErwerb { get; set; }
        /// <summary>
        /// As a decimal, a fractional key keeps its exact base-ten digits, and no range is checked
        /// when it is assigned.
        /// </summary>
        public decimal Aufteilungsschluessel { get; set; }
        /// <summary>
        /// Nothing in the class derives this from the figures above, so it holds only what was
        /// assigned.
        /// </summary>
        public decimal SchenkStFinalSw { get; set; }
    }
}
