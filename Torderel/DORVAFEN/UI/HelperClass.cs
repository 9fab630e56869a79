/*
 * Helpers shared by the single-entry screens: hiding a column of the overview grid for good (also
 * from the grid's settings dialog), handing the screen's work item to every framework control of a
 * dialog, and placing the error provider's icon for every control of a dialog. The entry views
 * that have no designer code build their fields with the last three helpers: a captioned field
 * bound to a property of the view's binding source, stacked one per row in a table.
 */
using System.Collections;
using System.Drawing;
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
        /// Setzt die Position des ErrorProviders für alle Eingabe-Controls des Dialogs, auch der verschachtelten.
        /// </summary>
        /// <param name="controls">Controls des Dialogs</param>
        /// <param name="errorProvider">ErrorProvider des Dialogs</param>
        internal static void SetErrorProviderForControlsInDialog(Control.ControlCollection controls, ErrorProvider errorProvider)
        {
            // The error provider puts its icon beside the control into the same parent, so the
            // collection is copied first. Only the input fields carry errors.
            foreach (Control control in new ArrayList(controls))
            {
                if (control is IExtendedSolveriaContext || control is TextBoxBase || control is ComboBox)
                {
                    errorProvider.SetIconAlignment(control, ErrorIconAlignment.MiddleLeft);
                }
                else if (control.HasChildren)
                {
                    SetErrorProviderForControlsInDialog(control.Controls, errorProvider);
                }
            }
        }

        /// <summary>
        /// Erzeugt ein Textfeld mit Beschriftung, gebunden an eine Eigenschaft der Bindungsquelle.
        /// </summary>
        internal static ExtendedTextBox Textfeld(string beschriftung, BindingSource quelle, string eigenschaft, string format = null)
        {
            var feld = new ExtendedTextBox { Caption = beschriftung, CaptionAlign = CaptionAlignment.Left, Size = new Size(420, 20), Name = "txt" + eigenschaft };
            feld.DataBindings.Add(new Binding("Text", quelle, eigenschaft, true, DataSourceUpdateMode.OnPropertyChanged, null, format));
            return feld;
        }

        /// <summary>
        /// Erzeugt eine Auswahlliste mit Beschriftung, deren Werte das Datenelement der gebundenen Eigenschaft liefert.
        /// </summary>
        internal static ExtendedComboBox Auswahlfeld(string beschriftung, BindingSource quelle, string eigenschaft)
        {
            var feld = new ExtendedComboBox { Caption = beschriftung, CaptionAlign = CaptionAlignment.Left, Size = new Size(420, 21), Name = "cb" + eigenschaft };
            feld.DropDownStyle = ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            feld.DataBindings.Add(new Binding("SelectedValue", quelle, eigenschaft, true, DataSourceUpdateMode.OnValidation));
            return feld;
        }

        /// <summary>
        /// Stellt die Felder untereinander in eine Tabelle, die die ganze Ansicht füllt.
        /// </summary>
        internal static ExtendedTableLayoutPanel Feldtabelle(params Control[] felder)
        {
            var tabelle = new ExtendedTableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = felder.Length + 1, AutoScroll = true, Padding = new Padding(8) };
            foreach (Control feld in felder)
            {
                tabelle.Controls.Add(feld);
            }
            return tabelle;
        }
    }
}
