#region Directives
using System.Diagnostics.CodeAnalysis;
#endregion
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
	/// <summary>
	/// Representiert eine Transportable-Klasse für den Transport von Daten der Tabelle "META_DDS_FELDER".
	/// </summary>
	[SuppressMessage ("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "DDS")]
	public sealed class MetaDDSFelder : IMetaDDSFelderTransportable, ITransportData
	{
		/// <summary>
		/// Liest oder setzt den Wert der IdTabelle-Eigenschaft.
		/// </summary>
		public int IdTabelle { get; set; }
		/// <summary>
		/// Liest oder setzt den Wert der FeldName-Eigenschaft.
		/// </summary>
		public string FeldName { get; set; }
	}
}
