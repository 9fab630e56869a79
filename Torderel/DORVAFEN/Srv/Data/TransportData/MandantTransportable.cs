/*
 * Carries one Mandant record as plain settable properties, filled either from an IMandant source
 * or from fixed starting values. Unlike most carriers here, the class is not sealed.
 */
using Torderel.DORVAFEN.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Stellt Methoden zum Abrufen von Daten der Tabelle "Mandant" zur Verfügung.
	/// </summary>
	public class MandantTransportable : IMandantTransportable, ITransportData
  {
    /// <summary>
    /// Initialisiert eine neue Instanz der <see cref="MandantTransportable"/>-Klasse.
    /// </summary>
    public MandantTransportable()
    {
      // A fresh object never has a null string: Name and Vorname start empty and both dates start
      // as "19000101".
      Name = string.Empty;
      Vorname = string.Empty;
      // IdMandant starts at -1 rather than the int default of 0.
      IdMandant = -1;
      DatAenderung = "19000101";
      GebDatum = "19000101";
      BearbStatus = 0;
    }
    /// <summary>
    /// Initialisiert eine neue Instanz der <see cref="MandantTransportable"/>-Klasse.
    /// </summary>
    /// <param name="value">
    /// Ein Objekt, dessen Eigenschaftswerte genutzt werden sollen, um die Eigenschaftswerte des neuen Objektes zu Initialisieren.
    /// Im Auswahlfall wird der Name des Eigenschaftsinhaber und des Wertebereiches durch einem Trennpunkt verbunden.
    /// </param>
    public MandantTransportable (IMandant value)
    {
      // All six properties are copied as they are. A null Name or Vorname from the source stays
      // null, so the non-null defaults of the other constructor do not hold here.
      Guard.ArgumentNotNull(value, "value");
      Name = value.Name;
      Vorname = value.Vorname;
      IdMandant = value.IdMandant;
      DatAenderung = value.DatAenderung;
      GebDatum = value.GebDatum;
      BearbStatus = value.BearbStatus;
    }
		/// <summary>
		/// Liest oder setzt den Wert der IdMandant-Eigenschaft.
		/// </summary>
		public int IdMandant { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der BearbStatus-Eigenschaft.
		/// </summary>
		public short BearbStatus { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der DatAenderung-Eigenschaft.
		/// </summary>
		public string DatAenderung { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der GebDatum-Eigenschaft.
		/// </summary>
		public string GebDatum { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Name-Eigenschaft.
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der Vorname-Eigenschaft.
		/// </summary>
		public string Vorname { get; set; }
	}
}
