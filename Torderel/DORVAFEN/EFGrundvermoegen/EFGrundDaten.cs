/*
 * Holds the entry data for one piece of real estate together with the debt rows that belong to it.
 * The rows live in one BindingList made in the constructor and returned by GetSchuldenListe, so
 * callers change that list in place rather than replacing it. The nullable values read null until
 * entered. The long run of non-nullable decimal totals reads 0 until filled from outside, since
 * nothing in the class computes them.
 */
namespace Torderel.DORVAFEN.EFGrundvermoegen
{
	using System;
	using System.ComponentModel;
	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Definitions;
	using Torderel.DORVAFEN.Basis.Globals;
	using Torderel.Framework.Dataelements;

	/// <summary>
	/// Dataobjectklasse Grundvermoegen
	/// </summary>
	[Serializable]
	public sealed class EFGrundDaten : IEFGrundvermoegenErfassungMaskenDaten
	{

		#region Constructors

		/// <summary>
		/// A new object starts as a share of 1 over 1 with exemption text "0 %". Both flags are
		/// false, ArtLageGrund is Unknown and the ids are -1.
		/// </summary>
		public EFGrundDaten()
		{
			schuldenListe = new BindingList<EFGrundvermoegenSchuldenZeile>();
			IdGegenstand = -1;
			IdRecSet = -1;
			IsDirty = false;
			IdBewertung = -1;
			ArtLageGrund = ArtLand.LandUndefined;
			AnteilZaehler = 1;
			AnteilNenner = 1;
			SteuerbefreitMit = "0 %";
			IsSteuerbefreitDBA = false;
			IsLuFBetrieb = false;
		}

		#endregion

		#region IEFGrundvermoegenErfassungMaskenDaten Member

		/// <summary>
		/// Readonly and created once, so every GetSchuldenListe call returns the same list. Rows
		/// added to it stay attached to this object and are serialized with it, which needs
		/// EFGrundvermoegenSchuldenZeile to be [Serializable], as it is.
		/// </summary>
		private readonly BindingList<EFGrundvermoegenSchuldenZeile> schuldenListe;
		public BindingList<EFGrundvermoegenSchuldenZeile> GetSchuldenListe()
		{
			return schuldenListe;
		}

		/// <summary>
		/// Get-only with no backing field: the kind comes from the class itself, so it cannot be
		/// set and is not stored when the object is serialized.
		/// </summary>
		public ArtGegenstand ArtGegenstand
		{
			get { return ArtGegenstand.Grund; }
		}

		public int IdGegenstand { get; set; }

		public int IdRecSet { get; set; }

		public string Bezeichnung { get; set; }

		public bool IsDirty { get; set; }

		public ArtLand ArtLageGrund { get; set; }

		public int? AnteilZaehler { get; set; }

		public int? AnteilNenner { get; set; }

		public decimal? Steuerwert { get; set; }

		public decimal? SteuerwertBerechnet { get; set; }

		public decimal? Verkehrswert { get; set; }

		public decimal? DavonWohnzweckeSW { get; set; }

		public decimal? DavonBetriebsvermoegenSW { get; set; }

		public decimal? DavonBetriebsvermoegenVW { get; set; }

		public string AnteilEigentuemer { get; set; }

		public string SteuerbefreitMit { get; set; }

		public bool IsSteuerbefreitDBA { get; set; }

		public bool IsLuFBetrieb { get; set; }

		public int? IdBewertung { get; set; }

		public DateTime? DatAenderung { get; set; }

		public string StrasseHsnr { get; set; }

		public string PLZ { get; set; }

		public string Ort { get; set; }

		public string Grundbuch { get; set; }

		public string Finanzamt { get; set; }

		public string Steuernummer { get; set; }

		public decimal InlGrundSw { get; set; }

		public decimal InlGrundVw { get; set; }

		public decimal Beg13aInlGrundSw { get; set; }

		public decimal Beg13dInlGrundSw { get; set; }

		public decimal InlGrund100Sw { get; set; }

		public decimal EuewrGrundSw { get; set; }

		public decimal EuewrGrundVw { get; set; }

		public decimal Beg13aEuewrGrundSw { get; set; }

		public decimal Beg13dEuewrGrundSw { get; set; }

		public decimal BegDBAEuewrGrundSw { get; set; }

		public decimal AuslGrundSw { get; set; }

		public decimal AuslGrundVw { get; set; }

		public decimal BegDBAAuslGrundSw { get; set; }

		public decimal SchuldInlGrundSw { get; set; }

		public decimal SchuldInlGrundVw { get; set; }

		public decimal SchuldBeg13aInlGrundSw { get; set; }

		public decimal SchuldBeg13dInlGrundSw { get; set; }

		public decimal SchuldInlGrund100Sw { get; set; }

		public decimal SchuldEuewrGrundSw { get; set; }

		public decimal SchuldEuewrGrundVw { get; set; }

		public decimal SchuldBeg13aEuewrGrundSw { get; set; }

		public decimal SchuldBeg13dEuewrGrundSw { get; set; }

		public decimal SchuldBegDBAEuewrGrundSw { get; set; }

		public decimal SchuldAuslGrundSw { get; set; }

		public decimal SchuldAuslGrundVw { get; set; }

		public decimal SchuldBegDBAAuslGrundSw { get; set; }

		#endregion

		public static EFGrundDaten CreateCopy(EFGrundDaten value)
		{
			return DORVAFENObjectComparer.CreateCopy(value);
		}

		/// <summary>
		/// Builds a Bruch from the two ints and returns its ToString. A nenner of 0 goes to Bruch
		/// as it is, so any check on it is left to Bruch.
		/// </summary>
		public static string GetAnteilEigentuemerAsString(int zaehler, int nenner)
		{
			return new Bruch(zaehler, nenner).ToString();
		}
	}
}
