/*
 * Lays out the general grid for rights: read-only with GridMode.Above, captions and number or date
 * formats for the visible columns, the two Id columns hidden and ArtGegenstand and IsDirty
 * excluded.
 */
using Torderel.Framework.Windows.Controls;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.UI.EFRechte
{
	internal static class ConfigureGridRechte
	{
		#region Konfigurieren der Spalten

		/// <summary>
		/// Spaltenlayout des AllgemeinControls konfigurieren
		/// </summary>
		/// <param name="gridAllgemein">ExtendedGrid</param>
		internal static void ConfigureRechteGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
		{
			// A null grid leaves the method without changes.
			if (gridAllgemein == null)
				return;

			gridAllgemein.GridMode = GridMode.Above;
			gridAllgemein.ReadOnly = true;
			
			gridAllgemein.GetColumn(0, "Bezeichnung").Caption = "Bezeichnung";

			var spalte = gridAllgemein.GetColumn(0, "Steuerwert");
			spalte.Caption = "Wert am Stichtag";
			// No decimal point in the format, so 1234567.89 is rounded to 1234568 and shown with
			// group separators; the final 0 makes a zero value show as "0".
			spalte.Format = "#,###,###,##0";

			spalte = gridAllgemein.GetColumn(0, "Verkehrswert");
			spalte.Caption = "Verkehrswert";
			spalte.Format = "#,###,###,##0";

			spalte = gridAllgemein.GetColumn(0, "DatAenderung");
			spalte.Caption = "Zuletzt gespeichert";
			// Day, month, four-digit year and 24-hour time.
			spalte.Format = "dd.MM.yyyy HH:mm";

			spalte = gridAllgemein.GetColumn(0, "IdRecSet");
			spalte.Caption = "Id RecSet";
			// Hidden columns stay in the grid, unlike the two columns excluded below.
			spalte.Visible = false;

			spalte = gridAllgemein.GetColumn(0, "IdGegenstand");
			spalte.Caption = "Id Gegenstand";
			spalte.Visible = false;
			HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
			HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");
		}
		#endregion
	}
}
