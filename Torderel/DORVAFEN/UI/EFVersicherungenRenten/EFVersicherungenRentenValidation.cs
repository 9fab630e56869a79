/*
 * Checks one insurance or annuity record and reports Error, Warning or Ok. IsValid runs HasErrors
 * first and consults HasWarnings only for records without errors. Each check is a small public
 * method that returns a user-facing text, or string.Empty when the value passes. The entry
 * controller calls these text methods one by one for its per-field messages. HasErrors and
 * HasWarnings gather those texts and only test whether any text is non-empty, so the texts decide
 * the result but are never returned from them.
 */
namespace Torderel.DORVAFEN.UI.EFVersicherungenRenten
{
    using System.Collections;
    using System.Text;

    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.EFVersicherungenRenten;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.PlugInModel;

    /// <summary>
    /// Klasse EFVersicherungenRentenValidation (implementiert IEFVersicherungenRentenValidation)
    /// </summary>
    [Service(typeof(IEFVersicherungenRentenValidation))]
    public class EFVersicherungenRentenValidation : IEFVersicherungenRentenValidation
    {
        #region IEFVersicherungenRentenValidation Members

        /// <summary>
        /// Prüft, ob der Datensatz gültig ist.
        /// </summary>
        /// <param name="datenSatz">Der zu prüfende Datensatz</param>
        /// <remarks>Gibt fest, ob die notwendigen Daten (Bezeichnung, Wert) ausgefüllt sind.</remarks>
        /// <returns>Flag, ob der Datensatz gültig ist.</returns>
        public DORVAFENValidationResult IsValid(EFVersicherungenRentenDaten datenSatz)
        {
            // A null record fails here, before either check runs.
            Guard.ArgumentNotNull(datenSatz, "datenSatz");
            // Errors take precedence: a record with a missing Steuerwert and a Verkehrswert below
            // its Steuerwert still yields DORVAFENError, never DORVAFENWarning.
            if (HasErrors(datenSatz))
            {
                return DORVAFENValidationResult.HasErrors;
            }
            return HasWarnings(datenSatz) ? DORVAFENValidationResult.HasWarnings : DORVAFENValidationResult.Valid;
        }

        /// <summary>
        /// Stellt fest, ob der übergebene DatenSatz Fehler enthält. Es werden keine
        /// Warnungen berücksichtigt. Zum Feststellen der Warnungen muss die Methode
        /// IsValid aufgerufen werden.
        /// </summary>
        /// <param name="datenSatz">Daten</param>
        /// <returns>true, wenn Fehlermeldungen vorhanden sind</returns>
        public bool HasErrors(EFVersicherungenRentenDaten datenSatz)
        {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");
            // Collects the results of all four error checks; a check that passes contributes
            // string.Empty, which the loop below skips.
            var textSammlung = new ArrayList();
            var fehlerText = new StringBuilder();

            textSammlung.Add(BezeichnungErrorText(datenSatz.Bezeichnung));
            textSammlung.Add(VerkehrswertErrorText(datenSatz.Verkehrswert));
            textSammlung.Add(SteuerwertErrorText(datenSatz.Steuerwert));
            // This check fails only when Hinterbliebenenbezuege is set and no beneficiary id above
            // zero is chosen; without the flag the id is ignored.
            textSammlung.Add(BerechtigterFehlt(datenSatz.Hinterbliebenenbezuege, datenSatz.IdBerechtigter));

            foreach (string fehler in textSammlung)
                {
                if (!string.IsNullOrEmpty(fehler))
                    {
                        fehlerText = fehlerText.AppendLine(fehler);
                    }
            }

            // Any single non-empty text makes the result true; the joined text itself is
            // discarded.
            return fehlerText.ToString().Length > 0;
        }

        /// <summary>
        /// Stellt fest, ob der übergebene DatenSatz Warnings enthält.
        /// </summary>
        /// <param name="datenSatz">Daten</param>
        /// <returns>true, wenn Meldungen vomTyp <c>Warning</c> vorhanden sind</returns>
        private static bool HasWarnings(IEFVersicherungenRentenDaten datenSatz)
        {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");
            var textSammlung = new ArrayList();
            var fehlerText = new StringBuilder();

            // The Verkehrswert-below-Steuerwert comparison is the only warning check, so this
            // method returns true in exactly that case.
            textSammlung.Add(VerkehrswertIstKleinerSteuerwert(datenSatz.Steuerwert, datenSatz.Verkehrswert));
            foreach (string fehler in textSammlung)
            {
                if (!string.IsNullOrEmpty(fehler))
                {
                    fehlerText = fehlerText.AppendLine(fehler);
                }
            }

            return fehlerText.ToString().Length > 0;
        }

        /// <summary>
        /// Prüft, ob der Verkehrswert kleiner als der Steuerwert ist.
        /// </summary>
        /// <param name="steuerwert">Der Steuerwert</param>
        /// <param name="verkehrswert">Der Verkehrswert</param>
        /// <returns>Warntext oder <c>string.Empty</c>.</returns>
        public static string VerkehrswertIstKleinerSteuerwert(decimal? steuerwert, decimal? verkehrswert) {
            // If either value is missing there is nothing to compare, and the missing value is
            // reported as an error by HasErrors instead.
            if (steuerwert.HasValue && verkehrswert.HasValue) {
                // The comparison is strict: Steuerwert 10,000 with Verkehrswert 8,000 gives the
                // warning text, while equal values such as 10,000 and 10,000 give string.Empty.
                return steuerwert.Value > verkehrswert.Value ? "Der Verkehrswert ist kleiner als der Steuerwert" : string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// Wenn <c>Hinterbliebenenbezuge</c> als <c>true</c> definiert ist, kann auf die <c>IdBerechtigter</c> nicht verzichtet werden.
        /// Im anderen Fall wird ein string.Empty zurückgeliefert.
        /// </summary>
        /// <param name="hinterbliebenenbezuege">Für den aktuellen Berechtigten hat der Hinterbliebenenbezugs-Status Gültigkeit.</param>
        /// <param name="idBerechtigter">Vorhandene id eines Berechtigten</param>
        /// <returns>Leerer string wenn alles gut ist oder im Fall von <c>Hinterbliebenenbezuege</c> ein Fehlertext.</returns>
        public string BerechtigterFehlt(bool hinterbliebenenbezuege, int idBerechtigter)
        {
            // Example: flag true with IdBerechtigter 0 returns the selection prompt; flag true
            // with id 5 or flag false with id 0 both return string.Empty.
            return hinterbliebenenbezuege && idBerechtigter <= 0 ? "Wählen Sie eine Person aus." : string.Empty;
        }

        /// <summary>
        /// Stellt den Fehlertext für diese Eingabenfehler zusammen (Verkehrswert). Wenn dieser vorhanden ist, wird er zurückgeliefert,
        /// ansonsten <c>string.Empty</c>
        /// </summary>
        /// <param name="verkehrswert">Der Wert, der auf Fehler zu überprüfen ist</param>
        /// <returns>Fehlertext zum entsprechenden Eingabefehler</returns>
        public string VerkehrswertErrorText(decimal? verkehrswert)
        {
            // Only a null value fails; zero and negative amounts are accepted as entered.
            return !verkehrswert.HasValue ? "Geben Sie einen Wert ein." : string.Empty;
        }

        /// <summary>
        /// Stellt den Fehlertext für diese Eingabenfehler zusammen (Steuerwert). Wenn dieser vorhanden ist, wird er zurückgeliefert,
        /// ansonsten <c>string.Empty</c>
        /// </summary>
        /// <param name="steuerwert">Der Wert, der auf Fehler zu überprüfen ist</param>
        /// <returns>Fehlertext zum entsprechenden Eingabefehler</returns>
        public string SteuerwertErrorText(decimal? steuerwert)
        {
            // As with Verkehrswert, only null fails, so 0 is a valid Steuerwert.
            return !steuerwert.HasValue ? "Geben Sie einen Wert ein." : string.Empty;
        }

        /// <summary>
        /// Stellt den Fehlertext für diese Eingabenfehler zusammen (Bezeichnung). Wenn dieser vorhanden ist, wird er zurückgeliefert,
        /// ansonsten <c>string.Empty</c>
        /// </summary>
        /// <param name="bezeichnung">Die Bezeichnung, die auf Fehler zu überprüfen ist</param>
        /// <returns>Fehlertext zum entsprechenden Eingabefehler</returns>
        public string BezeichnungErrorText(string bezeichnung)
        {
            // IsNullOrEmpty is used, so a name made only of spaces passes this check.
            return string.IsNullOrEmpty(bezeichnung) ? "Geben Sie eine Bezeichnung ein." : string.Empty;
        }
        #endregion
    }
}
