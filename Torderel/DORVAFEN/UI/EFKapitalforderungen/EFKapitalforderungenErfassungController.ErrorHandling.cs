/*
 * Fills the bindable error texts from the validation service and offers two helpers that copy
 * Steuerwert and Verkehrswert into each other.
 */
using System;
using Torderel.DORVAFEN.EFKapitalforderungen;

namespace Torderel.DORVAFEN.UI.EFKapitalforderungen
{
   public partial class EFKapitalforderungenErfassungController
   {
      /// <summary>
      /// With clear true all three texts become empty; otherwise each is recomputed from the
      /// current entry, NennwertError from Verkehrswert.
      /// </summary>
      internal void RefreshErrorWarningInfoProviderMessages(Boolean clear = false)
      {
         if (clear)
         {
            BezeichnungError = string.Empty;
            SteuerwertError = string.Empty;
            NennwertError = string.Empty;
         }
         else
         {
            // Bezeichnungsfehler aktualisieren
            BezeichnungError = ValidationService.BezeichnungErrorText(MaskenDaten.Bezeichnung);
            SteuerwertError = ValidationService.SteuerwertErrorText(MaskenDaten.Steuerwert);
            NennwertError = ValidationService.NennwertErrorText(MaskenDaten.Verkehrswert);
         }
      }

      /// <summary>
      /// Ist das angegebene Eingabefeld leer,
      /// wird der Wert aus dem Steuerwert entnommen
      /// </summary>
      /// <param name="vonEingabefeld">Herkunftsfeld</param>
      /// <param name="nachEingabefeld">Zielfeld</param>
      internal void EingabeNachNennwertUebernehmen(string vonEingabefeld, string nachEingabefeld)
      {
         // The two arguments only decide whether to copy; the value itself comes from Steuerwert.
         // Example: from "1000" and to "" copies; a to of " " also counts as blank; a null from
         // never copies.
         if (! string.IsNullOrWhiteSpace(vonEingabefeld) &&
             string.IsNullOrWhiteSpace(nachEingabefeld))
         {
            Verkehrswert = Steuerwert;
         }
      }

      /// <summary>
      /// Ist das angegebene Eingabefeld leer,
      /// wird der Wert aus dem Verkehrswert entnommen
      /// </summary>
      /// <param name="vonEingabefeld">Herkunftsfeld</param>
      /// <param name="nachEingabefeld">Zielfeld</param>
      internal void EingabeNachSteuerwertUebernehmen(string vonEingabefeld, string nachEingabefeld)
      {
         if (!string.IsNullOrWhiteSpace(vonEingabefeld) &&
             string.IsNullOrWhiteSpace(nachEingabefeld))
         {
            // Assigning through the property writes into the State entry and raises
            // PropertyChanged for Steuerwert.
            Steuerwert = Verkehrswert;
         }
      }
   }
}
