namespace Torderel.DORVAFEN.Data
{
	using System;
	using System.Runtime.CompilerServices;
	using Torderel.Framework.Extenders;
	using Torderel.Framework.Data.DataObjects;
	

    [DbInfo(TableName="Betrieb", Alias="Betrieb")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public interface IBetrieb : IDataObject
	{
		#region IdRecSet
		/// <summary>
		/// Gets or sets the IdRecSet.
		/// Maps to field &quot;IdRecSet&quot; of type &quot;INTEGER&quot;.
		/// </summary>
		int IdRecSet
		{
			get;
			set;
		}
		#endregion
		#region IdMandant
		/// <summary>
		/// Gets or sets the IdMandant.
		/// Maps to primary key field &quot;IdMandant&quot; of type &quot;INTEGER&quot;.
		/// </summary>
		int IdMandant
		{
			get;
			set;
		}
		#endregion
		#region IdVermoegen
		/// <summary>
		/// Gets or sets the IdVermoegen.
		/// Maps to primary key field &quot;IdVermoegen&quot; of type &quot;INTEGER&quot;.
		/// </summary>
		int IdVermoegen
		{
			get;
			set;
		}
		#endregion
		#region IsPauschalwert
		/// <summary>
		/// Gets or sets the IsPauschalwert.
		/// Maps to field &quot;IsPauschalwert&quot; of type &quot;SMALLINT&quot;.
		/// </summary>
		short IsPauschalwert
		{
			get;
			set;
		}
		#endregion
		#region IdGgst
		/// <summary>
		/// Gets or sets the IdGgst.
		/// Maps to primary key field &quot;IdGgst&quot; of type &quot;INTEGER&quot;.
		/// </summary>
		int IdGgst
		{
			get;
			set;
		}
		#endregion
		#region Bezeich
		/// <summary>
		/// Gets or sets the Bezeich.
		/// Maps to field &quot;Bezeich&quot; of type &quot;VARCHAR&quot;.
		/// </summary>
		string Bezeich
		{
			get;
			set;
		}
		#endregion
		#region StWert
		/// <summary>
		/// Gets or sets the StWert.
		/// Maps to field &quot;StWert&quot; of type &quot;DECIMAL&quot;.
		/// </summary>
		decimal StWert
		{
			get;
			set;
		}
		#endregion
		#region VKWert
		/// <summary>
		/// Gets or sets the VKWert.
		/// Maps to field &quot;VKWert&quot; of type &quot;DECIMAL&quot;.
		/// </summary>
		decimal VKWert
		{
			get;
			set;
		}
		#endregion
		#region Waehrung
		/// <summary>
		/// Gets or sets the Waehrung.
		/// Maps to field &quot;Waehrung&quot; of type &quot;SMALLINT&quot;.
		/// </summary>
		short Waehrung
		{
			get;
			set;
		}
		#endregion
		#region DatAenderung
		/// <summary>
		/// Gets or sets the DatAenderung.
		/// Maps to field &quot;DatAenderung&quot; of type &quot;DATE&quot;.
		/// </summary>
		string DatAenderung
		{
			get;
			set;
		}
		#endregion
		#region IdBewert
		/// <summary>
		/// Gets or sets the IdBewert.
		/// Maps to field &quot;IdBewert&quot; of type &quot;INTEGER&quot;.
		/// </summary>
		Nullable<int> IdBewert
		{
			get;
			set;
		}
		#endregion
		#region IsAusland
		/// <summary>
		/// Gets or sets the IsAusland.
		/// Maps to field &quot;IsAusland&quot; of type &quot;SMALLINT&quot;.
		/// </summary>
		Nullable<short> IsAusland
		{
			get;
			set;
		}
		#endregion
		#region IsDbaBefreit
		/// <summary>
		/// Gets or sets the IsDbaBefreit.
		/// Maps to field &quot;IsDbaBefreit&quot; of type &quot;SMALLINT&quot;.
		/// </summary>
		Nullable<short> IsDbaBefreit
		{
			get;
			set;
		}
		#endregion
		#region IsInlandP121
		/// <summary>
		/// Gets or sets the IsInlandP121.
		/// Maps to field &quot;IsInlandP121&quot; of type &quot;SMALLINT&quot;.
		/// </summary>
		Nullable<short> IsInlandP121
		{
			get;
			set;
		}
		#endregion
		#region Strasse
		/// <summary>
		/// Gets or sets the Strasse.
		/// Maps to field &quot;Strasse&quot; of type &quot;VARCHAR&quot;.
		/// </summary>
		string Strasse
		{
			get;
			set;
		}
		#endregion
		#region Abfindung
		/// <summary>
		/// Gets or sets the Abfindung.
		/// Maps to field &quot;Abfindung&quot; of type &quot;DECIMAL&quot;.
		/// </summary>
		Nullable<decimal> Abfindung
		{
			get;
			set;
		}
		#endregion
		#region Plz
		/// <summary>
		/// Gets or sets the Plz.
		/// Maps to field &quot;Plz&quot; of type &quot;VARCHAR&quot;.
		/// </summary>
		string Plz
		{
			get;
			set;
		}
		#endregion
		#region Ort
		/// <summary>
		/// Gets or sets the Ort.
		/// Maps to field &quot;Ort&quot; of type &quot;VARCHAR&quot;.
		/// </summary>
		string Ort
		{
			get;
			set;
		}
		#endregion
		#region FinanzAmt
		/// <summary>
		/// Gets or sets the FinanzAmt.
		/// Maps to field &quot;FinanzAmt&quot; of type &quot;VARCHAR&quot;.
		/// </summary>
		string FinanzAmt
		{
			get;
			set;
		}
		#endregion
		#region SteuerNr
		/// <summary>
		/// Gets or sets the SteuerNr.
		/// Maps to field &quot;SteuerNr&quot; of type &quot;VARCHAR&quot;.
		/// </summary>
		string SteuerNr
		{
			get;
			set;
		}
		#endregion
		#region ArtGesellschaftsForm
		/// <summary>
		/// Gets or sets the ArtGesellschaftsForm.
		/// Maps to field &quot;ArtGesellschaftsForm&quot; of type &quot;SMALLINT&quot;.
		/// </summary>
		Nullable<short> ArtGesellschaftsForm
		{
			get;
			set;
		}
		#endregion
		#region IsVerwaltVermGr50Proz
		/// <summary>
		/// Gets or sets the IsVerwaltVermGr50Proz.
		/// Maps to field &quot;IsVerwaltVermGr50Proz&quot; of type &quot;SMALLINT&quot;.
		/// </summary>
		short IsVerwaltVermGr50Proz
		{
			get;
			set;
		}
		#endregion
		#region JungesVerwaltVerm
		/// <summary>
		/// Gets or sets the JungesVerwaltVerm.
		/// Maps to field &quot;JungesVerwaltVerm&quot; of type &quot;DECIMAL&quot;.
		/// </summary>
		Nullable<decimal> JungesVerwaltVerm
		{
			get;
			set;
		}
		#endregion
		#region IsBeguenstNach13a
		/// <summary>
		/// Gets or sets the IsBeguenstNach13a.
		/// Maps to field &quot;IsBeguenstNach13a&quot; of type &quot;SMALLINT&quot;.
		/// </summary>
		Nullable<short> IsBeguenstNach13a
		{
			get;
			set;
		}
		#endregion
		#region GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen
		/// <summary>
		/// Gets or sets the GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen.
		/// Maps to field &quot;GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen&quot; of type &quot;SMALLINT&quot;.
		/// </summary>
		short GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen
		{
			get;
			set;
		}
		#endregion
		#region VorwegabschlagAufDasBegVerm30Proz
		/// <summary>
		/// Gets or sets the VorwegabschlagAufDasBegVerm30Proz.
		/// Maps to field &quot;VorwegabschlagAufDasBegVerm30Proz&quot; of type &quot;DECIMAL&quot;.
		/// </summary>
		Nullable<decimal> VorwegabschlagAufDasBegVerm30Proz
		{
			get;
			set;
		}
		#endregion
		#region IsHandeingabe
		/// <summary>
		/// Gets or sets the IsHandeingabe.
		/// Maps to field &quot;IsHandeingabe&quot; of type &quot;SMALLINT&quot;.
		/// </summary>
		short IsHandeingabe
		{
			get;
			set;
		}
		#endregion
		#region IdBegUnternehmensvermoegen
		/// <summary>
		/// Gets or sets the IdBegUnternehmensvermoegen.
		/// Maps to field &quot;IdBegUnternehmensvermoegen&quot; of type &quot;INTEGER&quot;.
		/// </summary>
		Nullable<int> IdBegUnternehmensvermoegen
		{
			get;
			set;
		}
		#endregion
		#region BerBegUnternehmensvermoegen
		/// <summary>
		/// Gets or sets the BerBegUnternehmensvermoegen.
		/// Maps to field &quot;BerBegUnternehmensvermoegen&quot; of type &quot;DECIMAL&quot;.
		/// </summary>
		Nullable<decimal> BerBegUnternehmensvermoegen
		{
			get;
			set;
		}
		#endregion
		#region HandBegUnternehmensvermoegen
		/// <summary>
		/// Gets or sets the HandBegUnternehmensvermoegen.
		/// Maps to field &quot;HandBegUnternehmensvermoegen&quot; of type &quot;DECIMAL&quot;.
		/// </summary>
		Nullable<decimal> HandBegUnternehmensvermoegen
		{
			get;
			set;
		}
		#endregion
		#region Ber20ProzGrenze
		/// <summary>
		/// Gets or sets the Ber20ProzGrenze.
		/// Maps to field &quot;Ber20ProzGrenze&quot; of type &quot;DECIMAL&quot;.
		/// </summary>
		Nullable<decimal> Ber20ProzGrenze
		{
			get;
			set;
		}
		#endregion
		#region Hand20ProzGrenze
		/// <summary>
		/// Gets or sets the Hand20ProzGrenze.
		/// Maps to field &quot;Hand20ProzGrenze&quot; of type &quot;DECIMAL&quot;.
		/// </summary>
		Nullable<decimal> Hand20ProzGrenze
		{
			get;
			set;
		}
		#endregion
		#region Ber90ProzGrenze
		/// <summary>
		/// Gets or sets the Ber90ProzGrenze.
		/// Maps to field &quot;Ber90ProzGrenze&quot; of type &quot;DECIMAL&quot;.
		/// </summary>
		Nullable<decimal> Ber90ProzGrenze
		{
			get;
			set;
		}
		#endregion
		#region Hand90ProzGrenze
		/// <summary>
		/// Gets or sets the Hand90ProzGrenze.
		/// Maps to field &quot;Hand90ProzGrenze&quot; of type &quot;DECIMAL&quot;.
		/// </summary>
		Nullable<decimal> Hand90ProzGrenze
		{
			get;
			set;
		}
		#endregion
		#region DavonImGesamthandsvermoegen
		/// <summary>
		/// Gets or sets the DavonImGesamthandsvermoegen.
		/// Maps to field &quot;DavonImGesamthandsvermoegen&quot; of type &quot;DECIMAL&quot;.
		/// </summary>
		Nullable<decimal> DavonImGesamthandsvermoegen
		{
			get;
			set;
		}
		#endregion
	}
}
