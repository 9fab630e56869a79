/*
 * Builds a flat, settable carrier for one MandantVerwaltInfo record by copying each property of an
 * IMandantVerwaltInfo source into a matching auto-property. The parameterless constructor sets
 * nothing. Every property then stays at its type default: 0, null or DateTime.MinValue. That suits
 * callers who fill the object field by field. The class holds no logic, so its state is only what
 * the last writer set.
 */
#region Directives
using Torderel.DORVAFEN.Data;
using Torderel.Framework.Diagnostics;
#endregion
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Stellt Methoden zum Abrufen von Daten der Tabelle "MandantVerwaltInfo" zur Verfügung.
	/// </summary>
	public sealed class MandantVerwaltInfoTransportable : IMandantVerwaltInfoTransportable, ITransportData
	{
		#region Construction/Destruction
		/// <summary>
		/// Initialisiert eine neue Instanz der MandantVerwaltInfoTransportable-Klasse.
		/// </summary>
		/// <param name="value">
		/// Ein Objekt, dessen Eigenschaftswerte genutzt werden sollen, um die Eigenschaftswerte des neuen Objektes zu Initialisieren.
		/// Im Auswahlfall wird der Name des Eigenschaftsinhaber und des Wertebereiches durch einem Trennpunkt verbunden.
		/// </param>
		public MandantVerwaltInfoTransportable (IMandantVerwaltInfo value)
		{
			// The check runs before any property of value is read; without it a null value would
			// fail on the next line with a NullReferenceException instead.
			Guard.ArgumentNotNull (value, "value");
			// DatAenderung is a DateTime in this carrier, while the other carriers in this
			// namespace hold DatAenderung as a string.
			DatAenderung          = value.DatAenderung;
			IdMandant             = value.IdMandant;
			IsIgnorieren          = value.IsIgnorieren;
			IsZugeordnet          = value.IsZugeordnet;
			LueBeraternummer      = value.LueBeraternummer;
			LueMandantennummer    = value.LueMandantennummer;
			// The nullable ints and the Guid are copied as they are, so a null in the source stays
			// null here.
			MandantGuidZentral    = value.MandantGuidZentral;
			MandantZentral        = value.MandantZentral;
			// Each property is copied by hand, so a property added to IMandantVerwaltInfo must
			// also be added to this list, or this constructor leaves it at its default.
			Mitarbeitername       = value.Mitarbeitername;
		}
		/// <summary>
		/// Initialisiert eine neue Instanz der MandantVerwaltInfoTransportable-Klasse.
		/// </summary>
		public MandantVerwaltInfoTransportable ()
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Liest oder setzt den Wert der IdMandant-Eigenschaft.
		/// </summary>
		public int IdMandant { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsZugeordnet-Eigenschaft.
		/// </summary>
		public short IsZugeordnet { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der IsIgnorieren-Eigenschaft.
		/// </summary>
		public short IsIgnorieren { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der DatAenderung-Eigenschaft.
		/// </summary>
		public System.DateTime DatAenderung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der MandantZentral-Eigenschaft.
		/// </summary>
		public int? MandantZentral { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der LueMandantennummer-Eigenschaft.
		/// </summary>
		public int? LueMandantennummer { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der MandantGuidZentral-Eigenschaft.
		/// </summary>
		public System.Guid? MandantGuidZentral { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der LueBeraternummer-Eigenschaft.
		/// </summary>
		public int? LueBeraternummer { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Mitarbeitername-Eigenschaft.
		/// </summary>
		public string Mitarbeitername { get; set; }
		#endregion
	}
}
