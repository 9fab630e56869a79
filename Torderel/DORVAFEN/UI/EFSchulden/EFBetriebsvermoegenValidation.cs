/*
 * Checks a debt record: a description and a nominal value are both required. HasErrors collects
 * one text per field and joins the non-empty ones with line breaks; the record is invalid exactly
 * when the joined text is not empty. For example, an empty description with a value of 0 gives one
 * text and Invalid, while a value of 0 alone is valid because only the presence of a value is
 * checked.
 */
namespace Torderel.DORVAFEN.UI.EFSchulden
{
   using System;
   using System.Collections;
   using System.Diagnostics.CodeAnalysis;
   using System.Text;
   using Torderel.DORVAFEN.Basis.Definitions;
   using Torderel.DORVAFEN.Srv.EFSchulden;
   using Torderel.Framework.Diagnostics;
   using Torderel.Framework.PlugInModel;

   /// <summary>
   /// Registered as the IEFSchuldenValidation service, which the debts entry controller resolves.
   /// </summary>
   [Service(typeof(IEFSchuldenValidation))]
   public class EFBetriebsvermoegenValidation : IEFSchuldenValidation
   {
      public DORVAFENValidationResult IsValid(EFSchuldenDaten datenSatz)
      {
         // A null record throws before any field is checked.
         Guard.ArgumentNotNull(datenSatz, "datenSatz");

         if (this.HasErrors(datenSatz))
         {
            return DORVAFENValidationResult.HasErrors;
         }
         else
         {
            return DORVAFENValidationResult.Valid;
         }
      }

      private bool HasErrors(EFSchuldenDaten datenSatz)
      {
         ArrayList errors = new ArrayList();
         StringBuilder errorMsg = new StringBuilder();
       
         errors.Add(this.BezeichnungErrorText(datenSatz.Bezeichnung));
         errors.Add(this.VerkehrswertErrorText(datenSatz.Verkehrswert));

         foreach (string error in errors)
         {
            if (!String.IsNullOrEmpty(error))
            {
               errorMsg = errorMsg.AppendLine(error);
            }
         }

         // Only the length of the text is used; the messages themselves are not returned to the
         // caller.
         return errorMsg.ToString().Length > 0;
      }

      public string VerkehrswertErrorText(decimal? verkehrswert)
      {
         if (!verkehrswert.HasValue)
         {
            return "Geben Sie einen Wert ein.";
         }

         return String.Empty;
      }

      public string BezeichnungErrorText(string bezeichnung)
      {
         // Null and empty fail, but a description of only spaces passes.
         if (!String.IsNullOrEmpty(bezeichnung))
         { 
            return String.Empty;
         }
         else
         {
            return "Geben Sie eine Bezeichnung ein."; 
         }
      }
   }
}
