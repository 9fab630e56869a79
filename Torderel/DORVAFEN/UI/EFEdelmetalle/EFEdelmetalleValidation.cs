/*
 * Grades a precious-metal record as Rot, Gelb or Gruen. A missing name, market value or tax value
 * makes it Rot, a tax value above the market value makes it Gelb, and anything else is Gruen.
 * Errors are checked first, so a record that has both an error and a warning is always Rot.
 */
namespace Torderel.DORVAFEN.UI.EFEdelmetalle
{
    using System;
    using System.Collections;
    using System.Text;

    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.PlugInModel;

    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.EFEdelmetalle;

    /// <summary>
    /// Typsicheres Plug-In für EFEdelmetalleValidation
    /// </summary>
    [Service(typeof(IEFEdelmetalleValidation))]
    public class EFEdelmetalleValidation : IEFEdelmetalleValidation
    {
        /// <summary>
        /// Example: name "Gold", Verkehrswert 100, Steuerwert 120 gives no errors but one warning,
        /// so Gelb; the same record with no Steuerwert is Rot.
        /// </summary>
        public DORVAFENValidationResult IsValid(EFEdelmetalleDaten datenSatz)
        {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            if (HasErrors(datenSatz))
                return DORVAFENValidationResult.HasErrors;

            if (HasWarnings(datenSatz))
                return DORVAFENValidationResult.HasWarnings;

            return DORVAFENValidationResult.Valid;
        }

        /// <summary>
        /// Each check returns an empty string when there is no problem; the joined messages only
        /// decide true or false and are not passed on.
        /// </summary>
        private bool HasErrors(EFEdelmetalleDaten datenSatz)
        {
            // Validierung: Fehler
            var alleFehlerMeldungen = new ArrayList();

            // Fehlermeldungssammlung ist leer...
            var allErrorMessagesConcatenated = new StringBuilder();
            alleFehlerMeldungen.Add(BezeichnungErrorText(datenSatz.Bezeichnung));
            alleFehlerMeldungen.Add(VerkehrswertErrorText(datenSatz.Verkehrswert));
            // The tax value is checked by the Wert-am-Stichtag rule, matching the grid caption for
            // the Steuerwert column.
            alleFehlerMeldungen.Add(WertAmStichtagErrorText(datenSatz.Steuerwert));

            foreach (string error in alleFehlerMeldungen)
            {
                if (!String.IsNullOrEmpty(error))
                    allErrorMessagesConcatenated = allErrorMessagesConcatenated.AppendLine(error);
            }

            if (allErrorMessagesConcatenated.ToString().Length != 0)
                return true;

            return false;
        }

        private static bool HasWarnings(EFEdelmetalleDaten datenSatz)
        {
            Guard.ArgumentNotNull(datenSatz, "datenSatz");

            var alleWarnungen = new ArrayList();

            // Check sammlung ist leer...
            var allWarningsConcatenated = new StringBuilder();
            // Returns empty when either value is missing, so a missing value never causes a
            // warning; it is already an error.
            alleWarnungen.Add(VerkehrswertIstKleinerSteuerwert(datenSatz.Steuerwert, datenSatz.Verkehrswert));

            foreach (string warning in alleWarnungen)
            {
                if (!String.IsNullOrEmpty(warning))
                    allWarningsConcatenated = allWarningsConcatenated.AppendLine(warning);
            }

            if (allWarningsConcatenated.ToString().Length != 0)
                return true;

            return false;
        }

        public string VerkehrswertErrorText(decimal? verkehrswert)
        {
            if (!verkehrswert.HasValue)
                return "Geben Sie einen Wert ein.";
            
            return string.Empty;
        }

        public string WertAmStichtagErrorText(decimal? wertAmStichtag)
        {
            if (!wertAmStichtag.HasValue)
                return "Geben Sie einen Wert ein.";

            return string.Empty;
        }

        public string BezeichnungErrorText(string bezeichnung)
        {
            // Null or empty text is an error; a name of only spaces passes.
            if (!String.IsNullOrEmpty(bezeichnung))
                return string.Empty;
            
            return "Geben Sie eine Bezeichnung ein.";
        }

        #region VERKEHRSWERT

        public static string VerkehrswertIstKleinerSteuerwert(decimal? steuerwert, decimal? verkehrswert)
        {
            if (steuerwert.HasValue && verkehrswert.HasValue)
            {
                // Equal values give no warning; for example, Steuerwert 120 and Verkehrswert 100
                // does.
                if (steuerwert.Value > verkehrswert.Value)
                {
                    return "Der Verkehrswert ist kleiner als der Steuerwert";
                }
            }
            return string.Empty;
        }
        #endregion
    }
}
