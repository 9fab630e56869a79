/*
 * Declares the typed record for the AntKapGNN table. It holds the shared asset columns, then
 * NennWert, Abfindung and IdBewert, then a run of switches, then a block of paired Ber/Hand
 * amounts. Most added columns are nullable, so an absent answer stays null instead of reading as
 * zero. From IsMitEinfluss on, the columns match IAntKapGNotiert by name and type, so code that
 * handles both kinds of share can read that block through the same names.
 */
using System;
using Torderel.Framework.Extenders;

// -----------------------------------------------------------------------
//  Dieser Code wurde von einem Tool generiert.
//  Es besteht das Recht, diese Datei zu bearbeiten.
// -----------------------------------------------------------------------
namespace Torderel.DORVAFEN.Data
{
	#region Schnittstellendeklaration - IAntKapGNN

	/// <summary>
	/// AntKapGNN - Diese Schnittstelle enthält die Eigenschaften der Tabelle "AntKapGNN"
	/// (Nicht notierte Beteiligung)
	/// Diese Klasse wurde durch ein Tool erzeugt. Bitte
	/// "nicht" manuell ändern.
	/// </summary>
	[Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName = "AntKapGNN", Alias = "AntKapGNN")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit","2.2")]
	public interface IAntKapGNN : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, System.ComponentModel.INotifyPropertyChanged, Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, System.ComponentModel.ISupportInitialize, Torderel.Framework.Data.DataObjects.IValidateable  {

		System.Int32  IdRecSet {
			get; set;}
		
		System.Int32  IdMandant {
			get; set;}
		
		System.Int32  IdVermoegen {
			get; set;}
		
		System.Int16  IsPauschalwert {
			get; set;}
		
		System.Int32  IdGgst {
			get; set;}
		
		System.String  Bezeich {
			get; set;}
		
		System.Decimal  StWert {
			get; set;}
		
		System.Decimal  VKWert {
			get; set;}
		
		System.Int16  Waehrung {
			get; set;}
		
		System.String  DatAenderung {
			get; set;}
		
		System.Nullable<System.Decimal>  NennWert {
			get; set;}
		
		System.Nullable<System.Decimal>  Abfindung {
			get; set;}
		
		/// <summary>
		/// IdBewert is nullable here, unlike on IAntKapGBetrieb.
		/// </summary>
		System.Nullable<System.Int32>  IdBewert {
			get; set;}
		
		/// <summary>
		/// The flags here are Nullable&lt;Int16&gt;, which gives three states: null, zero and any
		/// other number.
		/// </summary>
		System.Nullable<System.Int16>  IsAusland {
			get; set;}

		/// <summary>
		/// Lt. Handeingaben des Gesellschaftsvertrags 'Mitunternehmerstellung (zzgl.
		/// 25%-Zuschlag)'
		/// 
		/// Wird anteilig mehr als 50% gehalten
		/// </summary>
		System.Nullable<System.Int16>  IsMitEinfluss {
			get; set;}
		
		System.Nullable<System.Int16>  IsBeguenstNach13a {
			get; set;}
		
		System.Nullable<System.Int16>  IsInlandP121 {
			get; set;}
		
		/// <summary>
		/// IsVerwaltVermGr50Proz is the one non-nullable flag in this block, so it always holds a
		/// number.
		/// </summary>
		System.Int16  IsVerwaltVermGr50Proz {
			get; set;}
		
		System.Nullable<System.Decimal>  JungesVerwaltVerm {
			get; set;}

		/// <summary>
		/// Übliche Klausel?
		/// (keine - kein Abschlag - 25%ABschlag gem. R 121 Abs. 4 ErbStR 2011 -
		/// 30%Abschlag gem. R 121 Abs. 4 ErbStR 2011)
		/// </summary>
		System.Int16  GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen {
			get; set;}
		
		System.Nullable<System.Decimal>  VorwegabschlagAufDasBegVerm30Proz {
			get; set;}
		
		/// <summary>
		/// IsHandeingabe is stored beside the Ber/Hand pairs below. The record does not tie the
		/// flag to either member of a pair, so which one applies is decided by the code that reads
		/// them.
		/// </summary>
		System.Int16  IsHandeingabe {
			get; set;}
		
		/// <summary>
		/// This column shares its name and int type with the key of IBegUnternehmensvermoegen.
		/// Because it is nullable, a row can exist with no such link.
		/// </summary>
		System.Nullable<System.Int32>  IdBegUnternehmensvermoegen {
			get; set;}
		
		/// <summary>
		/// Each figure comes as a Ber/Hand pair of nullable decimals, e.g. Ber20ProzGrenze and
		/// Hand20ProzGrenze, so two values for the same figure can be kept side by side without one
		/// overwriting the other.
		/// </summary>
		System.Nullable<System.Decimal>  BerBegUnternehmensvermoegen {
			get; set;}
		
		System.Nullable<System.Decimal>  HandBegUnternehmensvermoegen {
			get; set;}
		
		System.Nullable<System.Decimal>  Ber20ProzGrenze {
			get; set;}
		
		System.Nullable<System.Decimal>  Hand20ProzGrenze {
			get; set;}
		
		System.Nullable<System.Decimal>  Ber90ProzGrenze {
			get; set;}
		
		System.Nullable<System.Decimal>  Hand90ProzGrenze {
			get; set;}

	}

	#endregion

}
