/*
 * Constant German message texts for failed input checks, covering required fields, allowed ranges
 * for counts and fractions, duplicate persons and thresholds for Nettoverwaltungsvermögen.
 */
namespace Torderel.DORVAFEN.UI.Globals
{
  /// <summary>
  /// The texts contain no format placeholders, so they are shown exactly as written. The embedded
  /// quotation marks are escaped with a backslash.
  /// </summary>
  public static class ErrorProviderMessage
  {
    public const string AngabenVerwandtschaft = "Vater, Mutter und Gatte können nicht identisch sein.";

    public const string AnteilVerwaltungsvermoegenFehlt = "Sie haben den Prozentanteil des Verwaltungsvermögens nicht erfasst.";

    public const string Ausgabewert = "Der Ausgabewert des Diskontpapieres darf nicht 0 sein.";

    public const string Bezeichnung = "Geben Sie eine Bezeichnung ein.";

    public const string Emissionsrendite = "Die Emissionsrendite in % darf nicht 0 sein.";

    public const string Familienstand = "Geben Sie den Familienstand an.";

    public const string FamilienstandSeit = "Geben Sie den Beginn des Familienstands an.";

    public const string FallBezeichnung = "Geben Sie dem Fall einen Namen.";

    public const string Geschlecht = "Es fehlt die Geschlechtsangabe.";

    public const string Gueterstand = "Geben Sie den Güterstand an.";

    public const string GueterstandSeit = "Geben Sie den Beginn des Güterstands an.";

    /// <summary>
    /// According to the text, a quota of exactly 1 is allowed, while for example 5/4 is to be
    /// rejected.
    /// </summary>
    public const string GewillkuerteQuote = "Die gewillkürte Quote muss kleiner oder gleich 1 sein.";

    public const string HoeheDesVerwaltungsvermoegen = "Geben Sie die Höhe des Verwaltungsvermögen an.";

    public const string NettoVerwaltungsVermoegen20Prozent = "Es liegt \"Nettoverwaltungsvermögen\" vor, das mehr als 20 % des selbst ermittelten Steuerwertes beträgt.";

    public const string NettoVerwaltungsVermoegen90Prozent = "Es liegt \"Nettoverwaltungsvermögen\" vor, das mehr als 90 % des selbst ermittelten Steuerwertes beträgt.";

    public const string NettoVerwaltungsVermoegen20ProzentLuF = "Es liegt \"Nettoverwaltungsvermögen\" vor, das mehr als 10 % des begünstigten LuF-Vermögens beträgt.";

    public const string NettoVerwaltungsVermoegen20ProzentEuEwrLuF = "Es liegt \"Nettoverwaltungsvermögen\" vor, das mehr als 10 % des gemeinen Wertes beträgt.";

    public const string NettoVerwaltungsVermoegen90ProzentLuF = "Es liegt \"Nettoverwaltungsvermögen\" vor, das mehr als 90 % des begünstigten LuF-Vermögens beträgt.";

    public const string Laufzeit = "Das Diskontpapier muss eine Restlaufzeit von mindestens einem Tag haben.";

    /// <summary>
    /// The range 1 to 11 exists only in this text, so a check that uses other bounds needs this
    /// text changed as well.
    /// </summary>
    public const string Monate = "Die Anzahl der Monate muss zwischen 1 und 11 liegen.";

    public const string Nennwert = "Der Nennwert darf nicht 0 sein.";

    public const string PersonAuswaehlen = "Wählen Sie eine Person aus.";

    public const string PersonName = "Geben Sie den Namen einer Person an.";

    public const string PersonBirthdate = "Geben Sie das Geburtsdatum der Person an.";

    /// <summary>
    /// "Eine Person mit demselben Namen, |Vornamen und Geburtsdatum existiert bereits.
    /// </summary>
    public const string PersonDoppelt = "Eine Person mit demselben Namen, Vornamen und Geburtsdatum existiert bereits.";

    /// <summary>
    /// As with Monate, the bounds 1 to 359 are written only into the text and do not constrain any
    /// check.
    /// </summary>
    public const string Tage = "Die Anzahl der Tage muss zwischen 1 und 359 liegen.";

    public const string UngueltigerBruch = "Es liegt ein ungültiger Bruch vor.";

    public const string WertPflichtfeld = "Geben Sie einen Wert ein.";

    public const string Datum = "Geben Sie ein Datum ein.";

    public const string WertWohnteilBetriebswohnungGroesserSteuerwert = "Wert aus Wohnteil / Betriebswohnung ist größer als der Steuerwert.";

    public const string WertWohnteilBetriebswohnungSchuldGroesserVerkehrswertSchuld = "Schuld im im Zusammenhang mit Wohnteil LuF / Betriebswohnung ist größer als der Nennwert der Schuld.";

    /// <summary>
    /// Zero counts as invalid here, so 0/4 falls under this message. UngueltigerBruch is a separate
    /// text.
    /// </summary>
    public const string Zaehler = "Geben Sie einen Zähler größer 0 ein.";

    public const string Nenner = "Geben Sie einen Nenner größer 0 ein.";

    /// <summary>
    /// This text and the two after it are the same as WertPflichtfeld but are separate constants,
    /// so a field-specific wording means editing only the member for that field.
    /// </summary>
    public const string PflichtfeldGemeinerWertDesBetriebsVerm = "Geben Sie einen Wert ein.";

    public const string PflichtfeldAnteilZaehler = "Geben Sie einen Wert ein.";

    public const string PflichtfeldAnteilNenner = "Geben Sie einen Wert ein.";
  }
}
