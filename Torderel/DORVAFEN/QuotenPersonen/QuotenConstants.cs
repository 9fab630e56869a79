/*
 * Shared fixed values for the heir-share part: default texts for generated persons and missing
 * data, file names for the facts page and its template, a set of allowed characters, and keys for
 * quota and person variables. All are static readonly fields. Their values are therefore read at
 * run time and cannot be used where C# demands a constant, such as case labels or attribute
 * arguments.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    public static class QuotenConstants
    {
        #region public const int NoLevel = 99;

        public static readonly int NoLevel = 99;

        #endregion

        #region public static readonly string DefaultNameDummyPerson = "[Generiert]";

        public static readonly string DefaultNameDummyPerson = "[Generiert]";

        #endregion

        #region public static readonly string DefaultGeburtsdatum = "01.01.1900";

        /// <summary>
        /// A date kept as text in day.month.year order. Converting it needs a culture or format
        /// string with that order.
        /// </summary>
        public static readonly string DefaultGeburtsdatum = "01.01.1900";

        #endregion

        #region public const string KeineAngabe = "<keine Angabe>";

        public static readonly string KeineAngabe = "<keine Angabe>";

        #endregion

        #region public const string KeineAngabeHtml = "&ltkeine Angab&gt";

        public static readonly string KeineAngabeHtml = "&ltkeine Angab&gt";

        #endregion

        #region public const string FileNameSachverhalt = "QuotSachverhalt.html";

        public static readonly string FileNameSachverhalt = "QuotSachverhalt.html";

        #endregion

        #region public const string FileNameSachverhaltVorlage = "\TORDEREL\PROGRAMM\ERBEXZV\Texte\QuotSachverhalt.vl";

        /// <summary>
        /// Verbatim string, so the backslashes stay literal. The path starts at the root of the
        /// current drive and has no drive letter.
        /// </summary>
        public static readonly string FileNameSachverhaltVorlage = @"\TORDEREL\PROGRAMM\ERBEXZV\Texte\QuotSachverhalt.vl";

        #endregion

        #region public static readonly string PersonenGrafikFileName = "PRSGRF";

        public static readonly string PersonenGrafikFileName = "PRSGRF";

        #endregion

        #region public static readonly string ZulaessigeZeichen

        /// <summary>
        /// One string listing the accepted characters. It includes the euro sign, German umlauts
        /// and ß, a space, and an escaped double quote.
        /// </summary>
        public static readonly string ZulaessigeZeichen = "€0123456789abcdefghijklmnopqrstuvwxyzßäöüABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÜ!§%&-()?\"/@+# _.,´;:<>";

        #endregion

        #region public static readonly string VarKeyQuoteGesetzlich = "QUOTE_GESETZ";

        /// <summary>
        /// Keys for the three quota values. The three keys after them name person variables.
        /// </summary>
        public static readonly string VarKeyQuoteGesetzlich = "QUOTE_GESETZ";

        #endregion

        #region public static readonly string VarKeyQuotePflicht = "QUOTE_PFLICHT";

        public static readonly string VarKeyQuotePflicht = "QUOTE_PFLICHT";

        #endregion

        #region public static readonly string VarKeyQuoteGewillkuert = "QUOTE_GEWILLKUERT";

        public static readonly string VarKeyQuoteGewillkuert = "QUOTE_GEWILLKUERT";

        #endregion

        #region public static readonly string VarKeyPersonGatte = "P_GATTE";

        public static readonly string VarKeyPersonGatte = "P_GATTE";

        #endregion

        #region public static readonly string VarKeyPersonVater = "P_VATER";

        public static readonly string VarKeyPersonVater = "P_VATER";

        #endregion

        #region public static readonly string VarKeyPersonMutter = "P_MUTTER";

        public static readonly string VarKeyPersonMutter = "P_MUTTER";

        #endregion
    }
}
