/*
 * Checks one BesAufwendungen record for its two required fields: Bezeichnung must be non-empty and
 * Steuerwert must have a value. Any failing field makes IsValid return Error, and otherwise it
 * returns Ok.
 */
namespace Torderel.DORVAFEN.UI.EFBesAufwendungen
{
  #region Using Directives

  using System;
  using System.Collections;
  using System.Text;
  using Torderel.DORVAFEN.Basis.Definitions;
  using Torderel.DORVAFEN.EFBesAufwendungen;
  using Torderel.Framework.Diagnostics;
  using Torderel.Framework.PlugInModel;

  #endregion Using Directives
  /// <summary>
  /// Überprüfung der EF-Werterfassung
  /// </summary>
  [Service ( typeof( IEFBesAufwendungenValidation ) )]
  public class EFBesAufwendungenValidation : IEFBesAufwendungenValidation
  {
    #region Public Methods
    /// <summary>
    /// Das uebergebene Datenobjekt wird validiert.
    /// </summary>
    public DORVAFENValidationResult IsValid ( EFBesAufwendungenDaten datenSatz )
    {
      // The record is handed to the guard before any field is read, because HasErrors dereferences
      // it.
      Guard.ArgumentNotNull ( datenSatz, "datenSatz" );

      if ( HasErrors ( datenSatz ) )
        return DORVAFENValidationResult.HasErrors;

      return DORVAFENValidationResult.Valid;
    }
    #endregion Public Methods

    #region Private Methods

    /// <summary>
    /// Each field check returns either an empty string or a message. The non-empty messages are
    /// joined line by line, and any text at all counts as an error. For example, Bezeichnung ""
    /// with Steuerwert 0 gives one message and returns true.
    /// </summary>
    private bool HasErrors ( EFBesAufwendungenDaten datenSatz )
    {
      var errors = new ArrayList ();
      var errStr = new StringBuilder ();


      errors.Add ( BezeichnungErrorText ( datenSatz.Bezeichnung ) );
      errors.Add ( SteuerwertErrorText ( datenSatz.Steuerwert ) );


      foreach ( var error in errors )
      {
        string err = (string)error;
        if ( !String.IsNullOrEmpty ( err ) )
          errStr = errStr.AppendLine ( err );
      }

      return errStr.ToString ().Length > 0;
    }

    #region Validator clasess for the fields

    /// <summary>
    /// Validator for the Bezeichnung field
    /// </summary>       
    public string BezeichnungErrorText ( string bezeichnung )
    {
      // Both null and "" fail this check, while a string of only spaces passes.
      if ( !String.IsNullOrEmpty ( bezeichnung ) )
        return string.Empty;

      return "Geben Sie einen Wert ein.";
    }

    public string SteuerwertErrorText ( decimal? steuerwert )
    {
      // Only a missing value fails. A Steuerwert of 0 or a negative amount is accepted.
      if ( !steuerwert.HasValue )
        return "Geben Sie einen Wert ein.";

      return string.Empty;
    }
    #endregion
    #endregion Private Methods
  }
}
