/*
 * Holds the settings that drive the GUI for the GmbH valuation input: a label text for the field
 * "Gemeiner Wert des Betriebsvermögens" and one bool per field or tab. Each bool says whether that
 * field or tab is visible, read-only, mandatory or enabled. The class only stores these values,
 * and nothing here keeps the flags of one field consistent, so a field may be marked both
 * read-only and mandatory. On a new instance every flag starts false and the label text starts
 * null.
 */
namespace Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH
{
    /// <summary>
    /// Steuerungsdaten für die GUI
    /// </summary>
    public sealed class Beg13abUnternehmensVermEUGmbHSteuerungsdaten : IBeg13abUnternehmensVermEUGmbHSteuerungsdaten
    {
        /// <summary>
        /// Holds the label text for the field "Gemeiner Wert des Betriebsvermögens"; it has no
        /// default and reads null until a caller sets it.
        /// </summary>
        public string BezeichnungGemeinerWertDesBetriebsvermoegens { get; set; }

        /// <summary>
        /// property enthält Information ob Feld "Gemeiner Wert des Betriebsvermögens" 
        /// read only ist oder nicht
        /// </summary>
        public bool IsGemeinerWertDesBetriebsVermReadOnly { get; set; }

        /// <summary>
        /// property enthält Information ob Feld "Gemeiner Wert des Betriebsvermögens" 
        /// verpflichtend ist oder nicht
        /// </summary>
        public bool IsGemeinerWertDesBetriebsVermMandatory { get; set; }
        
        /// <summary>
        /// property enthält Information ob das Feld "Kapitalkonten aus der Steuerbilanz" 
        /// visible ist oder nicht
        /// </summary>
        public bool IsKapitalkontenDerSteuerbilanzVisible { get; set; }


        /// <summary>
        /// property enthält Information ob das Feld "Kapitalkonto des Gesellschafters it der 16%igen Beteiligung" 
        /// visible ist oder nicht
        /// </summary>
        public bool IsKapitalkontoDesGesellschaftersVisible { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "Gemeiner Wert des SBV" 
        /// visible ist oder nicht
        /// </summary>
        public bool IsGemeinerWertDesSBV_Visible { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "Gemeiner Wert der Anteile an der KapGes" 
        /// visible ist oder nicht
        /// </summary>
        public bool IsGemeinerWertDerAnteileAnDerKapGesVisible { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "Zaehler" von den Feldern
        /// Anteil (Zaehler:Nenner) visible ist oder nicht
        /// </summary>
        public bool IsAnteilZaehlerVisible { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "Zaehler" von den Feldern
        /// Anteil (Zaehler:Nenner) read only ist oder nicht
        /// </summary>
        public bool IsAnteilZaehlerReadOnly { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "Zaehler" von den Feldern
        /// Anteil (Zaehler:Nenner) ist verpflichtend oder nicht
        /// </summary>
        public bool IsAnteilZaehlerMandatory { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "Nenner" von den Feldern
        /// Anteil (Zaehler:Nenner) visible ist oder nicht
        /// </summary>
        public bool IsAnteilNennerVisible { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "Nenner" von den Feldern
        /// Anteil (Zaehler:Nenner) read only ist oder nicht
        /// </summary>
        public bool IsAnteilNennerReadOnly { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "Nenner" von den Feldern
        /// Anteil (Zaehler:Nenner) ist verpflichtend oder nicht
        /// </summary>
        public bool IsAnteilNennerMandatory { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "UebrigesVerwaltVermNachgeordneterGesellschaften" 
        /// visible ist oder nicht
        /// </summary>
        public bool IsUebrigesVerwaltVermNachgeordneterGesellschaftenVisible { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "VerwaltVermNachgeordneterGesellschaftenJueV" 
        /// visible ist oder nicht
        /// </summary>
        public bool IsVerwaltVermNachgeordneterGesellschaftenJueV_Visible { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "FinanzmittelNachgeordneterGesellschaften" 
        /// visible ist oder nicht
        /// </summary>
        public bool IsFinanzmittelNachgeordneterGesellschaftenVisible { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "ForderungenGegenueberNachgeordnetenGesellschaften" 
        /// visible ist oder nicht
        /// </summary>
        public bool IsForderungenGegenueberNachgeordnetenGesellschaftenVisible { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "JungeFinanzmittelNachgeordneterGesellschaften" 
        /// visible ist oder nicht
        /// </summary>
        public bool IsJungeFinanzmittelNachgeordneterGesellschaftenVisible { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "SchuldenNachgeordneterGesellschaften" 
        /// visible ist oder nicht
        /// </summary>
        public bool IsSchuldenNachgeordneterGesellschaftenVisible { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "SchuldenGegenueberNachgeordnetenGesellschaften" 
        /// visible ist oder nicht
        /// </summary>
        public bool IsSchuldenGegenueberNachgeordnetenGesellschaftenVisible { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV" 
        /// visible ist oder nicht
        /// </summary>
        public bool IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_Visible { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV" 
        /// visible ist oder nicht
        /// </summary>
        public bool IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV_Visible { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "AnteiligeFinanzmittelNachgeordneterGesellschaftenSBV" 
        /// visible ist oder nicht
        /// </summary>
        public bool IsAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV_Visible { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "GesamtwertFinanzmittelSBV" 
        /// enabled ist oder nicht
        /// </summary>
        public bool IsGesamtwertFinanzmittelSBV_Enabled { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "AnteiligeJungeFinanzmittelAusNachgeordnetenGesellschaftenSBV" 
        /// visible ist oder nicht
        /// </summary>
        public bool IsAnteiligeJungeFinanzmittelAusNachgeordnetenGesellschaftenSBV_Visible { get; set; }

        /// <summary>
        /// property enthält Information ob das Feld "AnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV" 
        /// visible ist oder nicht
        /// </summary>
        public bool IsAnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV_Visible { get; set; }

        /// <summary>
        /// property enthält Information ob der Tab "Sonderbetriebsvermögen" 
        /// visible ist oder nicht
        /// </summary>
        public bool IsTabSonderbetriebsvermoegenVisible { get; set; }
    }
}
