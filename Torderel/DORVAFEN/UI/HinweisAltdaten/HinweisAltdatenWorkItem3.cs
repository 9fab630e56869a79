/*
 * Handles the two actions offered by the notice. On save, it records that the notice should be
 * suppressed when the user asked not to see it again. On run, it starts the data-transfer
 * launcher, whose folder comes from the config database entry for the same component key used when
 * loading the data paths. Failures are shown to the user rather than thrown to the event
 * publisher.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Torderel.ConfigDB;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel;

namespace Torderel.DORVAFEN.UI.HinweisAltdaten
{
    public sealed partial class HinweisAltdatenWorkItem : UIWorkItem
    {
        /// <summary>
        /// Injected by the constructor in the other part of the class and used by LoadData.
        /// </summary>
        private readonly IERXDataPathManager dataPathManager;

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.SaveHinweisAltdaten", ThreadOption.UserInterface)]
        public void OnSaveHinweisAltdatenMaskenDaten(object sender, EventArgs e)
        {
            try
            {
                // When the flag is not set, saving does nothing. A null mask data object makes
                // this line throw, and the error is shown by the catch below.
                if (HinweisAltdatenMaskenDaten.HinweisNichtMehrAnzeigen)
                {
                    // The suppression is stored against the component key of the running
                    // application.
                    DialogSuppression.SuppressHinweisAltdaten(this, applicationContext.ApplicationIdentification.ComponentKey);
                }                
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Workflow");
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [EventSubscription("topic://DORVAFEN.Event.RunDatenuebernahme")]
        public void OnRunDatenuebernahme(object sender, EventArgs e)
        {
            try
            {
                RunDatenuebernahme();
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Presentation");
            }
        }

        private void RunDatenuebernahme()
        {
            var startInfo = new ProcessStartInfo(GetProgPathDatenuebernahme());
            // GetProgPathDatenuebernahme returns the empty string when reading the path fails.
            // That case becomes a FileNotFoundException here, which OnRunDatenuebernahme catches
            // and shows.
            if (string.IsNullOrEmpty(startInfo.FileName))
            {
                throw new FileNotFoundException("RunDatenübernahme", string.Empty);
            }
            Process.Start(startInfo);
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private string GetProgPathDatenuebernahme()
        {
            string progPath = string.Empty;
            // The GetComponent call sits outside the try, so its errors reach the catch in
            // OnRunDatenuebernahme instead of the one below.
            IConfigComponent component = Services.Get<IConfigDBManager>().ConfigDB.GetComponent("W0000213");
            try
            {
                progPath = component.ProgPath;
                // For example, a ProgPath of C:\App gives C:\App\torderel.DEX.launcher.exe.
                progPath = Path.Combine(progPath, "torderel.DEX.launcher.exe");
            }
            catch (Exception exc)
            {
                DORVAFENExceptionHandler.TraceAndShowException(exc, "Torderel.DORVAFEN.Presentation");
                progPath = string.Empty;
            }
            // On an exception, the empty string is returned.
            return progPath;
        }
    }
}
