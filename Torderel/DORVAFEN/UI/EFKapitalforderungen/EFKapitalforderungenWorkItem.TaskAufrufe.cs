/*
 * Asks for the evaluation report by publishing the global start-task event with the stored start
 * context, the asset kind Kapitalforderungen and the ErstelleAuswertung task, so whichever subscriber handles
 * that topic opens the report.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.UI.EFAllgemein;
using System;

namespace Torderel.DORVAFEN.UI.EFKapitalforderungen
{
   partial class EFKapitalforderungenWorkItem
   {
      #region StarteEFAuswertung

      /// <summary>
      /// Startet einen neuen Task zum Anzeigen der Auswertung
      /// </summary>
      private void StartVermoegenTaskAuswertung()
      {
         // Copying the delegate into a local first means a subscriber leaving between the null
         // check and the call cannot cause a null invocation.
         EventHandler<EFWorkContextEventArgs> handler = StarteTask;
         EFWorkContextEventArgs args = new EFWorkContextEventArgs
         {
            WorkContext = StartContext,
            IdArtEinzelerfassung = DORVAFEN.Basis.Globals.ArtGegenstand.Kapitalforderungen,
            IdTask = DORVAFENDialogTask.ErstelleAuswertung
         };

         if (handler != null)
         {
            handler(this, args);
         }
      }

      #endregion
   }
}
