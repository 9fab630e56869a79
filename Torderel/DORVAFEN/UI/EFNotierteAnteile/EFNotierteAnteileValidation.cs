/*
 * Rates a listed-shares item and its optional debt row as having errors, having warnings or being
 * valid. IsValid checks for errors first, in both the item and the debt row, and only then for
 * warnings, so any error hides a warning. Each check gathers one message text per field, where an
 * empty string means the field is fine, and treats the record as failing when any text is
 * non-empty. Name and market value are always required. The other required fields depend on
 * IsErmittlungNachBewG.
 */
namespace Torderel.DORVAFEN.UI.EFNotierteAnteile
{
   using System.Collections;
   using System.Text;
   using Torderel.DORVAFEN.Basis.Definitions;
   using Torderel.DORVAFEN.EFNotierteAnteile;
   using Torderel.Framework.Diagnostics;
   using Torderel.Framework.PlugInModel;

   [Service(typeof(IEFNotierteAnteileValidation))]
   public class EFNotierteAnteileValidation : IEFNotierteAnteileValidation
   {
      public DORVAFENValidationResult IsValid(EFNotierteAnteileDaten datenSatz, EFNotierteAnteileSchuldenZeile schuldenZeile)
      {
         Guard.ArgumentNotNull(datenSatz, "datenSatz");

         // Schulden oder Gegenstand hat einen Fehler
         if (this.HasErrors(datenSatz) || this.SchuldenHasErrors(schuldenZeile))
         {
            return DORVAFENValidationResult.HasErrors;
         }

         // Gegenstand hat eine Warnung
         if (this.HasWarnings(datenSatz))
         {
            return DORVAFENValidationResult.HasWarnings;
         }

         // Valider Gegenstand und Schulden
         return DORVAFENValidationResult.Valid;
      }

      private bool HasErrors(EFNotierteAnteileDaten datenSatz)
      {
         // nicht null da vom Aufrufer sichergestellt
         ArrayList errList = new ArrayList();
         StringBuilder errString = new StringBuilder();
         errList.Add(this.BezeichnungErrorText(datenSatz.Bezeichnung));
         errList.Add(this.VerkehrswertErrorText(datenSatz.Verkehrswert));
         // Under BewG valuation, Anzahl and BoersenkursNennwert are required and Steuerwert is not
         // checked; otherwise only Steuerwert is required.
         if (datenSatz.IsErmittlungNachBewG)
         {
            errList.Add(this.AnzahlErrorText(datenSatz.Anzahl));
            errList.Add(this.BoersenkursNennwertErrorText(datenSatz.BoersenkursNennwert));
         }
         else
         {
            errList.Add(this.SteuerwertErrorText(datenSatz.Steuerwert));
         }

         // The joined text matters only through its length, so a single non-empty message is
         // enough to report an error.
         foreach (string s in errList)
         {
            // Sollte man sich alle Texte merken und nur bei bedarf laden
            if (!string.IsNullOrEmpty(s))
            {
               errString = errString.AppendLine(s);
            }
         }

         return errString.ToString().Length > 0;
      }

      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
      private bool HasWarnings(EFNotierteAnteileDaten datenSatz)
      {
         Guard.ArgumentNotNull(datenSatz, "datenSatz");
         ArrayList errList = new ArrayList();
         StringBuilder errString = new StringBuilder();

         // The only warning condition is Steuerwert being above Verkehrswert.
         errList.Add(VerkehrswertIstKleinerSteuerwert(datenSatz.Steuerwert, datenSatz.Verkehrswert));

         foreach (string s in errList)
         {
            // Sollte man sich alle Texte merken und nur bei bedarf laden
            if (!string.IsNullOrEmpty(s))
            {
               errString = errString.AppendLine(s);
            }
         }

         return errString.ToString().Length > 0;
      }

      public string VerkehrswertErrorText(decimal? verkehrswert)
      {
         // Only null counts as missing; zero or a negative value passes.
         if (!verkehrswert.HasValue)
         {
            return "Geben Sie einen Wert ein.";
         }
         else
         {
            return string.Empty;
         }
      }

      public string BezeichnungErrorText(string bezeichnung)
      {
         // Null and empty both count as missing, but a string of spaces passes.
         if (!string.IsNullOrEmpty(bezeichnung))
         {
            return string.Empty;
         }
         else
         {
            return "Geben Sie eine Bezeichnung ein.";
         }
      }

      public string SteuerwertErrorText(decimal? steuerwert)
      {
         if (!steuerwert.HasValue)
         {
            return "Geben Sie einen Wert ein.";
         }
         else
         {
            return string.Empty;
         }
      }

      public string AnzahlErrorText(decimal? anzahl)
      {
         if (!anzahl.HasValue)
         {
            return "Geben Sie einen Wert ein.";
         }
         else
         {
            return string.Empty;
         }
      }

      public string BoersenkursNennwertErrorText(decimal? boersenkursNennwert)
      {
         if (!boersenkursNennwert.HasValue)
         {
            return "Geben Sie einen Wert ein.";
         }
         else
         {
            return string.Empty;
         }
      }

      /// <summary>
      /// Returns a message only when both values are present and steuerwert is strictly greater.
      /// Steuerwert 120000 with Verkehrswert 100000 gives the message, while equal values or a
      /// missing value give an empty string.
      /// </summary>
      public static string VerkehrswertIstKleinerSteuerwert(decimal? steuerwert, decimal? verkehrswert)
      {
         if (steuerwert.HasValue && verkehrswert.HasValue)
         {
            if (steuerwert.Value > verkehrswert.Value)
            {
               return "Der Verkehrswert ist kleiner als der Steuerwert";
            }
         }

         return string.Empty;
      }

      /// <summary>
      /// A debt row is only checked for errors, so the result is either HasErrors or IsValid.
      /// </summary>
      public DORVAFENValidationResult SchuldenzeileIsValid(EFNotierteAnteileSchuldenZeile datenSatz)
      {
         if (this.SchuldenHasErrors(datenSatz))
         {
            return DORVAFENValidationResult.HasErrors;
         }

         // Valider Gegenstand und Schulden
         return DORVAFENValidationResult.Valid;
      }

      private bool SchuldenHasErrors(EFNotierteAnteileSchuldenZeile datenSatz)
      {
         // A missing debt row counts as error-free, so IsValid also works for items without debts.
         if (datenSatz == null)
         {
            return false;
         }

         ArrayList errList = new ArrayList();
         StringBuilder errString = new StringBuilder();
         errList.Add(this.BezeichnungErrorText(datenSatz.Bezeichnung));
         errList.Add(this.VerkehrswertErrorText(datenSatz.Verkehrswert));

         foreach (string s in errList)
         {
            // Sollte man sich alle Texte merken und nur bei bedarf laden
            if (!string.IsNullOrEmpty(s))
            {
               errString = errString.AppendLine(s);
            }
         }

         return errString.ToString().Length > 0;
      }
   }
}
