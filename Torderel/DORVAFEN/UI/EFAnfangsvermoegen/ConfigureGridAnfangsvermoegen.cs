/*
 * Sets up the list grid for starting assets, which shows one band and cannot be edited. It gives
 * fixed captions to the columns of band 0, with number formats for the two value columns and a
 * date format for the save time. The two id columns are hidden, and the remaining model properties
 * are excluded from the list.
 */
namespace Torderel.DORVAFEN.UI.EFAnfangsvermoegen
{
	using Torderel.DORVAFEN.Basis.Definitions;
	using Torderel.DORVAFEN.EFAllgemein;
	using Torderel.DORVAFEN.EFAnfangsvermoegen;
	using Torderel.Framework.EventModel;
	using Torderel.Framework.Windows.Controls;

	/// <summary>
	/// Hilfsklasse für die Formatierung der <see cref="Torderel.Framework.Windows.Controls.ExtendedGrid"/>-Grids der <see cref="Torderel.DORVAFEN.EFAnfangsvermoegen"/> Gegenstände.
	/// </summary>
	internal static class ConfigureGridAnfangsvermoegen
	{	
		// Reihenfolge der Spalten festlegen sowie Spaltenüberschriften belegen
		internal static void ConfigureAnfangsvermoegenGridAllgemeinSpaltenLayout(ExtendedGrid gridAllgemein)
		{			
			// Returns without any change when no grid is passed in.
			if (gridAllgemein == null)
			{
				return;
			}

			gridAllgemein.GridMode = GridMode.SingleMode;
			gridAllgemein.ReadOnly = true;

			// DE 20
			var spalteBezeichnung = gridAllgemein.GetColumn(0, "Bezeichnung");
			spalteBezeichnung.Caption = "Bezeichnung";
			// DE 30015
			var spalteWertBeiBeginnZugewinngemeinschaft = gridAllgemein.GetColumn(0, "WertBeiBeginnZugewinngemeinschaft");			
			spalteWertBeiBeginnZugewinngemeinschaft.Caption = "Wert";
			// Shows whole numbers with thousands grouping. For example, 1234567.8 is displayed as
			// 1.234.568 under a German culture.
			spalteWertBeiBeginnZugewinngemeinschaft.Format = "#,###,###,##0";
			var spalteIndizierterWert = gridAllgemein.GetColumn(0, "IndizierterWert");
			spalteIndizierterWert.Caption = "Indizierter Wert";
			spalteIndizierterWert.Format = "#,###,###,##0";
			var spalteIdGegenstand = gridAllgemein.GetColumn(0, "IdGegenstand");
			spalteIdGegenstand.Caption = "Id Gegenstand";
			// The id columns keep their captions but are not shown in the list.
			spalteIdGegenstand.Visible = false;
			var spalteIdRecSet = gridAllgemein.GetColumn(0, "IdRecSet");
			spalteIdRecSet.Caption = "Id RecSet";
			spalteIdRecSet.Visible = false;
			var spalteDatAenderung = gridAllgemein.GetColumn(0, "DatAenderung");
			spalteDatAenderung.Caption = "Zuletzt gespeichert";
			// Shows the day, month, year, hours and minutes of the last save in 24-hour form, for
			// example 03.07.2015 14:05.
			spalteDatAenderung.Format = "dd.MM.yyyy HH:mm";
			// Tabellenspalten immer ausblenden:
			HelperClass.ExcludeColumn(gridAllgemein, "Waehrung");
			HelperClass.ExcludeColumn(gridAllgemein, "Steuerwert");
			HelperClass.ExcludeColumn(gridAllgemein, "Verkehrswert"); // DE 30014
			HelperClass.ExcludeColumn(gridAllgemein, "ArtGegenstand");
			HelperClass.ExcludeColumn(gridAllgemein, "IsDirty");	// Irrelevante Property für Lister
		}
	}
}
