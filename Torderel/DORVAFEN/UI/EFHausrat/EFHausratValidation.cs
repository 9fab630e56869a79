/*
 * Decides whether a household-goods record is in error, needs a warning or is okay, and supplies
 * the per-field message texts behind that decision. IsValid first runs HasErrors, which asks the
 * three field checks for their texts, then HasWarnings, which asks the value comparison for its
 * text. Either counts as failing if any text is non-empty. The public text methods can also be
 * called one at a time, and the empty string always means the field passes.
 */
using System;
using System.Collections;
using System.Text;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFHausrat;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.UI.EFHausrat
{
  /// <summary>
  /// Bereitstellung von Methoden zur Validierung der Dateneingabe im Erfassungsdialog EF-Hausrat und Sonstiges
  /// </summary>
  [Service(typeof(IEFHausratValidation))]
  public class EFHausratValidation : IEFHausratValidation
  {
    /// <summary>
    /// Validierung der Eingabe.
    /// </summary>
    /// <param name="datenSatz">Aktueller Datensatz</param>
    /// <returns>Validierungsergebnis</returns>
    public DORVAFENValidationResult IsValid(EFHausratDaten datenSatz)
    {
      Guard.ArgumentNotNull(datenSatz, "datenSatz");

      // Errors win over warnings: a record with a missing Bezeichnung and a tax value above its
      // market value returns Error, never Warning.
      if (HasErrors(datenSatz))
      {
        return DORVAFENValidationResult.HasErrors;
      }

      if (HasWarnings(datenSatz))
      {
        return DORVAFENValidationResult.HasWarnings;
      }

      return DORVAFENValidationResult.Valid;
    }

    private bool HasErrors(EFHausratDaten datenSatz)
    {
      ArrayList errorMessages = new ArrayList();

      StringBuilder resultMessage = new StringBuilder();

      // Each check returns String.Empty when its field passes, so those entries are skipped below;
      // the joined text is then discarded and only its length decides the result.
      errorMessages.Add(BezeichnungErrorText(datenSatz.Bezeichnung));
      errorMessages.Add(VerkehrswertErrorText(datenSatz.Verkehrswert));
      errorMessages.Add(WertAmStichtagErrorText(datenSatz.Steuerwert));

      foreach (string errorMessage in errorMessages)
      {
        if (!string.IsNullOrEmpty(errorMessage))
        {
          resultMessage = resultMessage.AppendLine(errorMessage);
        }
      }
      return resultMessage.ToString().Length > 0;
    }

    private static bool HasWarnings(EFHausratDaten datenSatz)
    {
      Guard.ArgumentNotNull(datenSatz, "datenSatz");

      ArrayList warningMessages = new ArrayList();

      StringBuilder resultMessage = new StringBuilder();

      // Missing values never reach this comparison through IsValid, because HasErrors has already
      // returned true for them.
      warningMessages.Add(VerkehrswertIstKleinerSteuerwert(datenSatz.Steuerwert, datenSatz.Verkehrswert));

      foreach (string warningMessage in warningMessages)
      {
        if (!string.IsNullOrEmpty(warningMessage))
        {
          resultMessage = resultMessage.AppendLine(warningMessage);
        }
      }
      return resultMessage.ToString().Length > 0;
    }

    /// <summary>
    /// Gibt Validierungsfehler für den Verkehrswert zurück.
    /// </summary>
    /// <param name="verkehrswert">Verkehrswert</param>
    /// <returns>Hinweis</returns>
    public string VerkehrswertErrorText(decimal? verkehrswert)
    {
      if (verkehrswert == null)
      {
        return "Geben Sie einen Wert ein.";
      }
      return String.Empty;
    }

    /// <summary>
    /// Gibt Validierungsfehler für den Wert am Stichtag zurück.
    /// </summary>
    /// <param name="wertAmStichtag">Steuerwert</param>
    /// <returns>Hinweis</returns>
    public string WertAmStichtagErrorText(decimal? wertAmStichtag)
    {
      if (wertAmStichtag == null)
      {
        return "Geben Sie einen Wert ein.";
      }
      return String.Empty;
    }

    /// <summary>
    /// Gibt Validierungsfehler für die Bezeichnung zurück.
    /// </summary>
    /// <param name="bezeichnung">Bezeichnung des EF-Hausrat/Sonstiges</param>
    /// <returns>Hinweis</returns>
    public string BezeichnungErrorText(string bezeichnung)
    {
      // A whitespace-only name such as " " is not empty and so passes.
      if (!String.IsNullOrEmpty(bezeichnung))
      {
        return String.Empty;
      }
      return "Geben Sie eine Bezeichnung ein.";
    }

    /// <summary>
    /// Setzt den Hinweis "Der Verkehrswert ist kleiner als der Steuerwert"
    /// </summary>
    /// <param name="steuerwert">Steuerwert</param>
    /// <param name="verkehrswert">Verkehrswert</param>
    public static string VerkehrswertIstKleinerSteuerwert(decimal? steuerwert, decimal? verkehrswert)
    {
      // Warns only when both values are present and the tax value exceeds the market value:
      // Steuerwert 500 with Verkehrswert 400 warns, while 500 with 500 does not.
      if (steuerwert != null && verkehrswert != null)
      {
        if (steuerwert.Value <= verkehrswert.Value)
        {
          return string.Empty;
        }
        return "Der Verkehrswert ist kleiner als der Steuerwert";
      }
      return string.Empty;
    }
  }
}
