/*
 * Holds one item of kind SonstErwerbeErbSt with only a nullable Steuerwert beside the shared id,
 * name, dirty and change-date fields.
 */
namespace Torderel.DORVAFEN.EFSonstigeErwerbeErbSt
{
	using System;
	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Globals;

	/// <summary>
	/// Dataobjectklasse EFSonstigeErwerbeErbStDaten
	/// </summary>
	[Serializable]
	public sealed class EFSonstigeErwerbeErbStDaten : IEFSonstigeErwerbeErbStErfassungMaskenDaten
	{
		#region IEFSonstigeErwerbeErbStErfassungMaskenDaten Member when using presenter

		public ArtGegenstand ArtGegenstand
		{
			get { return ArtGegenstand.ErbSonstigerErwerb; }
		}

		public decimal? Steuerwert { get; set; }
	
		#endregion

		#region IEFSonstigeErwerbeErbStErfassungMaskenDaten Member when not using presenter

		public string Bezeichnung { get; set; }

		public int IdGegenstand { get; set; }

		public int IdRecSet { get; set; }

		public bool IsDirty { get; set; }

		public DateTime? DatAenderung { get; set; }
		
		#endregion

		/// <summary>
		/// Ids start at -1 instead of 0, while Steuerwert and DatAenderung stay null until set.
		/// </summary>
		public EFSonstigeErwerbeErbStDaten()
		{
			IdGegenstand = -1;
			IdRecSet = -1;
			IsDirty = false;
		}

		/// <summary>
		/// Hands the copying to DORVAFENObjectComparer.CreateCopy and returns the result typed as this
		/// class.
		/// </summary>
		public static EFSonstigeErwerbeErbStDaten CreateCopy(EFSonstigeErwerbeErbStDaten value)
		{
			return DORVAFENObjectComparer.CreateCopy(value);
		}
	}
}
