/*
 * Implements the generic entry screen's callbacks for capital receivables: report start,
 * validation, change state, grid layout and totals.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFKapitalforderungen;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.Framework.Windows.Controls;
using System.Collections.Generic;

namespace Torderel.DORVAFEN.UI.EFKapitalforderungen
{
   partial class EFKapitalforderungenWorkItem
   {
      public void CreateAndShowEFAuswertung()
      {
         // The report is not built here; it is requested through the published start-task event.
         StartVermoegenTaskAuswertung();
      }

      public DORVAFENValidationResult IsValid(IEFCommonData selectedItem)
      {
         // An item of another type becomes null before it reaches the validation service.
         EFKapitalforderungenDaten deDaten = selectedItem as EFKapitalforderungenDaten;

         return ValidationService.IsValid(deDaten);
      }

      public bool IsDirty(IEFCommonData selectedItem)
      {
         // Every item, including null, counts as changed.
         return true;
      }

      /// <summary>
      /// Konfiguriert das Spaltenlayout der Gegenstandsliste für Kapitalforderungen.
      /// </summary>
      /// <param name="gridAllgemein">Das zu konfigurierende Grid</param>
      public void ConfigureGridGegenstaendeSpaltenLayout(ExtendedGrid gridAllgemein)
      {
         ConfigureGridKapitalforderungen.ConfigureKapitalforderungenGridAllgemeinSpaltenLayout(gridAllgemein);
      }

      /// <summary>
      /// Für Kapitalforderungen gibt es keine Summenwerte. Die Funktion wurde eingefügt um keinen Compilerfehler zu erzeugen.
      /// </summary>
      /// <returns>Ein leeres Wörterbuch.</returns>
      public IDictionary<string, decimal> Summenwerte()
      {
         // A new empty dictionary is returned on each call.
         return new Dictionary<string, decimal>();
      }
   }
}
