/*
 * Reads the "Value" property of any grid cell object by reflection and returns it as text, so a
 * comparer can work on cells without knowing their type.
 */
using System.Reflection;

namespace Torderel.DORVAFEN.Basis
{
	#region GridCell

	/// <summary>
	/// Hilfsklasse um simple Grids zu behandeln
	/// </summary>
	internal class GridCell
	{
		/// <summary>
		/// Private constructor, so the class is used only through its static method.
		/// </summary>
		private GridCell()
		{}

		#region public static string GetValue(object obj)

		/// <summary>
		/// Gibt einen string zurück, der seinerseits ein Graviatns-Feld repräsentiert und dessen
		/// Inhalt vom Datentyp String ist.
		/// </summary>
		/// <param name="obj">Representativer string für Graviatnsfeld</param>
		/// <returns>Inhalt der Propertespalte</returns>
		public static string GetValue(object obj)
		{
			if(obj != null)
			{
				// The property is looked up by name at run time. A cell without a public Value
				// property, a null cell or a null value all give the empty string.
				PropertyInfo info = obj.GetType().GetProperty("Value");

				// Feldinhalt in GridCell vorhanden?
				if(info != null)
				{
					// entsprechenden Wert auslesen
					object o = info.GetValue(obj);

					// Wert für "Nicht ausgefüllt" kann null sein, daher Rückgabe EMPTY STRING
					if (o!= null)
					{
						return o.ToString();
					}
				}
			}
			return string.Empty;
		}
		#endregion
	}

	#endregion
}
