namespace Torderel.DORVAFEN.UI.Globals
{
    /// <summary>
    /// Kontextebenen der Aktionen.
    /// </summary>
    public static class ActionContextLevels
    {
        /// <summary>
        /// Ansicht.
        /// </summary>
        public const string View = "View";
    }

    /// <summary>
    /// Ziele der Aktionen.
    /// </summary>
    public static class ActionTargetId
    {
        /// <summary>
        /// Bewertungen Erbquoten.
        /// </summary>
        public const string BewertungenErbquoten = "Arbeitshilfen.BewertungenErbquoten";

        /// <summary>
        /// Bearbeitungsstatus.
        /// </summary>
        public const string BearbeitungStatus = "DORVAFEN.View.Bearbeitungsstatus";

        /// <summary>
        /// Checklisten.
        /// </summary>
        public const string Checklisten = "Arbeitshilfen.Checklisten";

        /// <summary>
        /// Angaben zum Beratungsanlass bearbeiten.
        /// </summary>
        public const string EditAngabenBeratungsanlass = "DORVAFEN.File.EditAngabenBeratungsanlass";

        /// <summary>
        /// Finanzämter.
        /// </summary>
        public const string Finanzaemter = "Arbeitshilfen.Finanzaemter";

        /// <summary>
        /// Mustergutachten.
        /// </summary>
        public const string Mustergutachten = "Arbeitshilfen.Mustergutachten";

        /// <summary>
        /// Aktualisieren.
        /// </summary>
        public const string Refresh = "DORVAFEN.View.Refresh";
    }

    /// <summary>
    /// Überschriften der Spalten.
    /// </summary>
    public static class ColumnCaption
    {
        /// <summary>Ausschlagung.</summary>
        public const string Ausschlagung = "Ausschlagung";

        /// <summary>Beziehung.</summary>
        public const string Beziehung = "Beziehung";

        /// <summary>Erbordnung.</summary>
        public const string ErbOrdnung = "Erbordnung";

        /// <summary>Gesetzliche Quote.</summary>
        public const string GesetzlicheQuote = "Gesetzliche Quote";

        /// <summary>Gatte.</summary>
        public const string Gatte = "Gatte/Lebenspartner";

        /// <summary>Gewillkürte Quote.</summary>
        public const string GewillkuerteQuote = "Gewillkürte Quote";

        /// <summary>Lebend.</summary>
        public const string Lebt = "Lebend";

        /// <summary>Mutter.</summary>
        public const string Mutter = "Mutter";

        /// <summary>Name.</summary>
        public const string Name = "Beteiligte Personen";

        /// <summary>Pflichtteilsverzicht.</summary>
        public const string Pflichtteilsverzicht = "Pflichtteilsverzicht";

        /// <summary>Pflichtquote.</summary>
        public const string PflichtQuote = "Pflichtquote";

        /// <summary>Steuerklasse.</summary>
        public const string Steuerklasse = "Steuerklasse";

        /// <summary>Vater.</summary>
        public const string Vater = "Vater";

        /// <summary>Verzicht.</summary>
        public const string Verzicht = "Verzicht";
    }

    /// <summary>
    /// Schlüssel der Spalten.
    /// </summary>
    public static class ColumnKeys
    {
        /// <summary>ArtVerzicht.</summary>
        public const string ArtVerzicht = "ArtVerzicht";

        /// <summary>Ausschlagung.</summary>
        public const string Ausschlagung = "Ausschlagung";

        /// <summary>Beziehung.</summary>
        public const string Beziehung = "Beziehung";

        /// <summary>DbIndex.</summary>
        public const string DbIndex = "DbIndex";

        /// <summary>ErbOrdnung.</summary>
        public const string ErbOrdnung = "ErbOrdnung";

        /// <summary>GesetzlicheQuote.</summary>
        public const string GesetzlicheQuote = "GesetzlicheQuote";

        /// <summary>Gatte.</summary>
        public const string Gatte = "Gatte";

        /// <summary>GewillkuerteQuote.</summary>
        public const string GewillkuerteQuote = "GewillkuerteQuote";

        /// <summary>Handle.</summary>
        public const string Handle = "Handle";

        /// <summary>Lebend.</summary>
        public const string Lebend = "Lebend";

        /// <summary>Mutter.</summary>
        public const string Mutter = "Mutter";

        /// <summary>Name.</summary>
        public const string Name = "Name";

        /// <summary>PflichtQuote.</summary>
        public const string PflichtQuote = "PflichtQuote";

        /// <summary>Pflichtteilsverzicht.</summary>
        public const string Pflichtteilsverzicht = "Pflichtteilsverzicht";

        /// <summary>Steuerklasse.</summary>
        public const string Steuerklasse = "Steuerklasse";

        /// <summary>TheQuotenPerson.</summary>
        public const string TheQuotenPerson = "TheQuotenPerson";

        /// <summary>Vater.</summary>
        public const string Vater = "Vater";
    }

    /// <summary>
    /// Schlüssel der Kontextebenen.
    /// </summary>
    public static class ContextLevelKeys
    {
        /// <summary>
        /// Anwendung.
        /// </summary>
        public const string Application = "Application";

        /// <summary>
        /// Ansicht.
        /// </summary>
        public const string View = "View";
    }

    /// <summary>
    /// Konstanten der Kontextmenüs.
    /// </summary>
    public static class ContextMenuConstants
    {
        /// <summary>
        /// Standard-Kontextmenü.
        /// </summary>
        public const string DefaultContextMenueControl = "Torderel.DORVAFEN.QPX.ContextMenu";
    }

    /// <summary>
    /// Schlüssel der Datenelement-Inventare.
    /// </summary>
    public static class DEInventoryKeys
    {
        /// <summary>
        /// Standard-Inventar.
        /// </summary>
        public const string Default = "Torderel.DORVAFEN.DEProjectInventory";
    }
}
