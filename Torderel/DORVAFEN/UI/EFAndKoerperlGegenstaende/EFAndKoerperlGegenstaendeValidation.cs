/*
 * Decides whether an item of other tangible assets, together with an optionally selected debt row,
 * is Error, Warning or Valid. IsValid runs the item checks and the debt-row checks first, and any
 * error from either one decides the result. Only an item without errors is then tested for the
 * warning that its market value lies below its tax value. Each field check returns a German
 * message or String.Empty. The private helpers collect these messages and report true when at
 * least one is non-empty. The field checks are public, so single fields can also be checked on
 * their own.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.DORVAFEN.EFAndKoerperlGegenstaende;

namespace Torderel.DORVAFEN.UI.EFAndKoerperlGegenstaende
{
    /// <summary>
    /// Stellt Methoden für die Validierung der <see cref="EFAndKoerperlGegenstaendeDaten"/> zur Verfügung.
    /// </summary>
    [Service(typeof(IEFAndKoerperlGegenstaendeValidation))]
    public class EFAndKoerperlGegenstaendeValidation : IEFAndKoerperlGegenstaendeValidation
    {
        /// <summary>
        /// Prüft, ob die <paramref name="datenSatz"/> gültig ist.
        /// </summary>
        /// <param name="datenSatz">die zu prüfende <see cref="EFAndKoerperlGegenstaendeDaten"/> </param>
        /// <returns> <see cref="DORVAFENValidationResult"/> Gibt den Status der Prüfung zurück</returns>
        public DORVAFENValidationResult IsValid(EFAndKoerperlGegenstaendeDaten datenSatz, EFAndKoerperlGegenstaendeSchuldenZeile schuldenZeile)
        {
            // Only the item is guarded; a null schuldenZeile is allowed and counts as free of
            // errors in SchuldenHasErrors.
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            // Both checks run before the result is chosen, so an error in either the item or the
            // debt row gives Error.
            bool hasErrors = HasErrors(datenSatz);
            bool schBool = SchuldenHasErrors(schuldenZeile);

            if (hasErrors || schBool)
                return DORVAFENValidationResult.HasErrors;

            // This is reached only when HasErrors found no error, so both values are non-null here
            // and the warning compares real numbers; for example, Steuerwert 100 and Verkehrswert
            // 80 gives Warning.
            if (HasWarnings(datenSatz))
                return DORVAFENValidationResult.HasWarnings;

            return DORVAFENValidationResult.Valid;
        }

        /// <summary>
        /// Prüfe, ob Fehler vorliegen
        /// </summary>
        /// <param name="datenSatz">Aktueller Datensatz</param>
        private bool HasErrors(EFAndKoerperlGegenstaendeDaten datenSatz)
        {
            ArrayList errors = new ArrayList();
            StringBuilder sb = new StringBuilder();

            // The three texts are gathered and every non-empty one is appended as a line; the
            // result is true when the builder holds anything, so a missing Steuerwert alone gives
            // one line and therefore true.
            errors.Add(BezeichnungErrorText(datenSatz.Bezeichnung));
            errors.Add(VerkehrswertErrorText(datenSatz.Verkehrswert));
            errors.Add(SteuerwertErrorText(datenSatz.Steuerwert));

            foreach (string msg in errors)
            {
                if (!string.IsNullOrEmpty(msg))
                    sb = sb.AppendLine(msg);
            }
            return sb.ToString().Length > 0;
        }

        /// <summary>
        /// Pruefe ob Warnungen exisitieren
        /// </summary>
        /// <param name="datenSatz">Aktuelle Instanz EFAndKoerperlGegenstaendeDaten</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private bool HasWarnings(EFAndKoerperlGegenstaendeDaten datenSatz)
        {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            ArrayList warnings = new ArrayList();
            StringBuilder sb = new StringBuilder();

            warnings.Add(VerkehrswertIstKleinerSteuerwert(datenSatz.Steuerwert, datenSatz.Verkehrswert));

            foreach (string msg in warnings)
            {
                if (!string.IsNullOrEmpty(msg))
                    sb = sb.AppendLine(msg);
            }
            return sb.ToString().Length > 0;
        }

        /// <summary>
        /// Prüfe die Eingaben auf Gültigkeit
        /// </summary>
        /// <param name="verkehrswert"></param>
        /// <returns>Gibt eine Fehlermeldung zurueck falls er null ist. Ansonsten String.Empty</returns>
        public string VerkehrswertErrorText(decimal? verkehrswert)
        {
            // Zero counts as a value, so 0 passes; only null fails.
            return (verkehrswert == null) ? "Geben Sie einen Wert ein." : String.Empty;
        }

        /// <summary>
        /// Prüfe die Eingaben auf Gültigkeit
        /// </summary>
        /// <param name="steuerwert"></param>
        /// <returns>Gibt eine Fehlermeldung zurueck falls er null ist. Ansonsten String.Empty</returns>
        public string SteuerwertErrorText(decimal? steuerwert)
        {
            return (steuerwert == null) ? "Geben Sie einen Wert ein." : String.Empty;
        }

        /// <summary>
        /// Prüfe die Eingaben auf Gültigkeit
        /// </summary>
        /// <param name="bezeichnung"></param>
        /// <returns>Gibt eine Fehlermeldung zurueck falls sie leer ist. Ansonsten String.Empty</returns>
        public string BezeichnungErrorText(string bezeichnung)
        {
            // Only null or empty fails; a name made only of spaces passes.
            return (!String.IsNullOrEmpty(bezeichnung)) ? String.Empty : "Geben Sie eine Bezeichnung ein.";
        }


        /// <summary>
        /// Prüfe die Eingaben auf Gültigkeit
        /// </summary>
        /// <param name="verkehrswert"></param>
        /// <param name="steuerwert"></param>
        /// <returns>Gibt eine Warnung zurueck falls der Verkehrswert kleiner als der Steuerwert ist. Ansonsten String.Empty</returns>
        public static string VerkehrswertIstKleinerSteuerwert(decimal? steuerwert, decimal? verkehrswert)
        {
            // If either value is missing there is no warning, because the missing value is already
            // reported as an error by HasErrors.
            if (steuerwert.HasValue && verkehrswert.HasValue)
            {
                // The comparison is strict: equal values, for example both 500, give no warning.
                return (steuerwert.Value > verkehrswert.Value) ? "Der Verkehrswert ist kleiner als der Steuerwert" : String.Empty;
            }
            return String.Empty;
        }

        public DORVAFENValidationResult SchuldenzeileIsValid(EFAndKoerperlGegenstaendeSchuldenZeile datenSatz)
        {
            // Debt rows only ever yield Error or Valid, never Warning.
            return SchuldenHasErrors(datenSatz) ? DORVAFENValidationResult.HasErrors : DORVAFENValidationResult.Valid;
        }

        private bool SchuldenHasErrors(EFAndKoerperlGegenstaendeSchuldenZeile datenSatz)
        {
            // No selected debt row means there is nothing to check, so no error is reported.
            if (datenSatz == null) return false;
            ArrayList errors = new ArrayList();
            StringBuilder sb = new StringBuilder();

            // A debt row is checked only for its name and its Verkehrswert; its Steuerwert is not
            // checked.
            errors.Add(BezeichnungErrorText(datenSatz.Bezeichnung));
            errors.Add(VerkehrswertErrorText(datenSatz.Verkehrswert));

            foreach (string msg in errors)
            {
                if (!string.IsNullOrEmpty(msg))
                    sb = sb.AppendLine(msg);
            }
            return sb.ToString().Length > 0;
        }
    }
}
