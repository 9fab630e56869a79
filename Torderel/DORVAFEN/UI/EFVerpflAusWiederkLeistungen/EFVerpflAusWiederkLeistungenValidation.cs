/*
 * Checks a recurring-payment obligation record. It is invalid when the description is null or
 * empty or when either the tax value or the market value is missing. The three public text methods
 * return a German message for a failing field or an empty string, and HasErrors joins these to
 * decide validity.
 */
using System;
using Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.UI.EFVerpflAusWiederkLeistungen
{
  /// <summary>
  /// Validierung für Erfassung eines Gegenstandes vom Typ EFVerpflAusWiederkLeistungen.
  /// </summary>
  [Service(typeof(IEFVerpflAusWiederkLeistungenValidation))]
  public class EFVerpflAusWiederkLeistungenValidation : IEFVerpflAusWiederkLeistungenValidation
  {
    public Torderel.DORVAFEN.Basis.Definitions.DORVAFENValidationResult IsValid(
      EFVerpflAusWiederkLeistungenDaten datenSatz)
    {
      // A null record is rejected by the guard before any field is read.
      Guard.ArgumentNotNull(datenSatz, "datenSatz");

      if (HasErrors(datenSatz))
      {
        return Torderel.DORVAFEN.Basis.Definitions.DORVAFENValidationResult.HasErrors;
      }

      return Torderel.DORVAFEN.Basis.Definitions.DORVAFENValidationResult.Valid;
    }
  
    /// <summary>
    /// Collects one text per field and appends only the non-empty ones, so any text at all means
    /// invalid. For example, an empty description with Steuerwert 0 and Verkehrswert 5 yields one
    /// message and true.
    /// </summary>
    private bool HasErrors (EFVerpflAusWiederkLeistungenDaten datenSatz)
    {
      var errorList = new System.Collections.ArrayList();
      var errorText = new System.Text.StringBuilder();
    
      //Bezeichnung
      errorList.Add(BezeichnungErrorText(datenSatz.Bezeichnung));

      //Steuerwert
      errorList.Add(KapitalwertSteuerwertErrorText(datenSatz.Steuerwert));

      //Verkehrswert
      errorList.Add(KapitalwertVerkehrswertErrorText(datenSatz.Verkehrswert));

      foreach (string er in errorList)
      {
        if (!String.IsNullOrEmpty(er))
          errorText = errorText.AppendLine(er);
      }
      if (errorText.ToString().Length > 0)
      {
        return true; //ungültig
      }

      return false; //gültig
    }
    /// <summary>
    /// Only null or empty counts as missing, so a description of spaces passes.
    /// </summary>
    public string BezeichnungErrorText(string bezeichnung)
    {
      if (String.IsNullOrEmpty(bezeichnung))
      {
        return "Geben Sie eine Bezeichnung ein.";
      }
      else
      {
        return String.Empty;
      }
    }
    /// <summary>
    /// Only null counts as missing: 0 and negative values are accepted.
    /// </summary>
    public string KapitalwertSteuerwertErrorText(decimal? steuerwert)
    {
      if (steuerwert == null)
      {
        return "Geben Sie einen Wert ein.";
      }
      else
      {
        return String.Empty;
      }
    }
    public string KapitalwertVerkehrswertErrorText(decimal? verkehrswert)
    {
      if (verkehrswert == null)
      {
        return "Geben Sie einen Wert ein.";
      }
      else
      {
        return String.Empty;
      }
    }

  }
}
