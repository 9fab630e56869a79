/*
 * Holds one item of kind Niessbrauch: up to two Berechtigter by name and id, and nullable
 * Jahreswert, tax and market values. It also holds KapWertBerecht1 and KapWertBerecht2, three bool
 * flags, and the ArtHoeheDesVerwaltVerm choice bound to a data element.
 */
namespace Torderel.DORVAFEN.EFNiessbrauchWohnrecht
{
	using System;
	using System.ComponentModel;
	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Definitions;
	using Torderel.DORVAFEN.Basis.Globals;
	using Torderel.Framework.Dataelements;

	/// <summary>
	/// Dataobjectklasse NiessbrauchWohnrecht
	/// </summary>
	[Serializable]
	public sealed class EFNiessbrauchWohnrechtDaten : IEFNiessbrauchWohnrechtErfassungMaskenDaten
	{
		#region IEFNiessbrauchWohnrechtErfassungMaskenDaten Member

		public ArtGegenstand ArtGegenstand
		{
			get { return ArtGegenstand.SchenkNiessbrauch; }
		}

		public int IdGegenstand { get; set; }

		public int IdRecSet { get; set; }

		public bool IsDirty { get; set; }

		public string Bezeichnung { get; set; }

		public string Berechtigter { get; set; }

		public string ZweiterBerechtigter { get; set; }

		public int IdBeguenstigter { get; set; }

		public int IdAusVorgang { get; set; }

		public int IdBerechtigter2 { get; set; }

		public decimal? Steuerwert { get; set; }

		public decimal? Verkehrswert { get; set; }

		public decimal? Jahreswert { get; set; }

		public DateTime? DatAenderung { get; set; }

		public bool IsMuEigenschaft1NiessbrBerechtigter { get; set; }

		public bool IsMuEigenschaft2NiessbrBerechtigter { get; set; }

		public bool IsMuEigenschaftAnteilseigner { get; set; }

		public decimal? NettoVerwaltVerm { get; set; }

		/// <summary>
		/// The attribute declares -1 cast to this enum as its null value, shown as empty text.
		/// NullValueTypeName names the enum type that the -1 belongs to.
		/// </summary>
		[Dataelement(30013, "Torderel.DORVAFEN.DEProjectInventory", NullValue = (ArtHoeheDesVerwaltVermoegens) (-1), NullText = "", NullValueTypeName = "ArtHoeheDesVerwaltVermoegens")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public ArtHoeheDesVerwaltVermoegens ArtHoeheDesVerwaltVerm { get; set; }

		public ArtDerBelastung ArtDerBelastung { get; set; }

		public decimal? WertAnteil { get; set; }

		public decimal? KapWertBerecht1 { get; set; }

		public decimal? KapWertBerecht2 { get; set; }

		#endregion

		/// <summary>
		/// Only the three shared fields get defaults here. IdBeguenstigter, IdBerechtigter2 and
		/// IdAusVorgang start at 0, not -1, and ArtDerBelastung starts at the enum's 0.
		/// </summary>
		public EFNiessbrauchWohnrechtDaten()
		{
			IdGegenstand = -1;
			IdRecSet = -1;
			IsDirty = false;
		}

		public static EFNiessbrauchWohnrechtDaten CreateCopy(EFNiessbrauchWohnrechtDaten value)
		{
			return DORVAFENObjectComparer.CreateCopy(value);
		}
	}
}
