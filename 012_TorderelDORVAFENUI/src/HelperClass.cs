/*
 * Helpers shared by the single-entry screens: hiding a column of the overview grid for good (also
 * from the grid's settings dialog), handing the screen's work item to every framework control of a
 * dialog, and placing the error provider's icon for every control of a dialog.
 */
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI
{
    /// <summary>
    /// Hilfsmethoden der Einzelerfassungen.
    /// </summary>
    internal static class HelperClass
    {
        /// <summary>
        /// Blendet die Spalte im Grid aus und entfernt sie aus dem Einstellungsdialog.
        /// </summary>
        /// <param name="grid">Grid</param>
        /// <param name="columnKey">Name der Spalte</param>
        internal static void ExcludeColumn(ExtendedGrid grid, string columnKey)
        {
            grid.GetColumn(0, columnKey).HideAndExcludeFromSettingsDialog();
        }

        /// <summary>
        /// Setzt das OwnerWorkItem aller Controls des Dialogs, auch der verschachtelten.
        /// </summary>
        /// <param name="controls">Controls des Dialogs</param>
        /// <param name="workItem">WorkItem des Dialogs</param>
        internal static void SetOwnerWorkItemForAllControlsInDialog(Control.ControlCollection controls, UIWorkItem workItem)
        {
            foreach (Control control in controls)
            {
                var context = control as IExtendedSolveriaContext;
                if (context != null)
                {
                    context.OwnerWorkItem = workItem;
                }

                if (control.HasChildren)
                {
                    SetOwnerWorkItemForAllControlsInDialog(control.Controls, workItem);
                }
            }
        }

        /// <summary>
        /// Setzt die Position des ErrorProviders für alle Controls des Dialogs, auch der verschachtelten.
        /// </summary>
        /// <param name="controls">Controls des Dialogs</param>
        /// <param name="errorProvider">ErrorProvider des Dialogs</param>
        internal static void SetErrorProviderForControlsInDialog(Control.ControlCollection controls, ErrorProvider errorProvider)
        {
            foreach (Control control in controls)
            {
                errorProvider.SetIconAlignment(control, ErrorIconAlignment.MiddleLeft);
                if (control.HasChildren)
                {
                    SetErrorProviderForControlsInDialog(control.Controls, errorProvider);
                }
            }
        }
    }
}
