/*
 * Declares the typed record for the AntKapGNotiert table. After the shared asset columns it holds
 * the IsBewertBewG switch, Anzahl, NennWert and PaketZuschlProz, then the same switch and Ber/Hand
 * block as IAntKapGNN. Unlike IAntKapGNN it has no IdBewert or Abfindung column, so code shared
 * between the two records must not expect those columns here.
 */
using System;
using Torderel.Framework.Extenders;

// -----------------------------------------------------------------------
//  Dieser Code wurde von einem Tool generiert.
//  Es besteht das Recht, diese Datei zu bearbeiten.
// -----------------------------------------------------------------------
namespace Torderel.DORVAFEN.Data
{
	#region Schnittstellendeklaration - IAntKapGNotiert

	/// <summary>
	/// AntKapGNotiert - Diese Schnittstelle enthält die Eigenschaften der Tabelle "AntKapGNotiert"
	/// (Notierte Beteiligung)
	/// Diese Klasse wurde durch ein Tool erzeugt. Bitte
	/// "nicht" manuell ändern.
	/// </summary>
	[Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName = "AntKapGNotiert", Alias = "AntKapGNotiert")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit","2.2")]
	public interface IAntKapGNotiert : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, System.ComponentModel.INotifyPropertyChanged, Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, System.ComponentModel.ISupportInitialize, Torderel.Framework.Data.DataObjects.IValidateable  {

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

		/// <summary>
		/// Lt. Handeingaben des Gesellschaftsvertrags 'Mitunternehmerstellung (zzgl.
		/// 25%-Zuschlag)'
		/// 
		/// Wird anteilig mehr als 50% gehalten
		/// </summary>
		System.Nullable<System.Int16>  IsMitEinfluss {
			get; set;}
		
		System.Nullable<System.Int16>  IsBewertBewG {
			get; set;}
		
		/// <summary>
		/// Anzahl is a nullable decimal, so fractional counts can be stored and null marks a count
		/// that was not given.
		/// </summary>
		System.Nullable<System.Decimal>  Anzahl {
			get; set;}
		
		System.Nullable<System.Decimal>  NennWert {
			get; set;}
		
		/// <summary>
		/// PaketZuschlProz is a percentage held as a nullable decimal. Its scale, such as 25 versus
		/// 0.25, is left to the code that writes it.
		/// </summary>
		System.Nullable<System.Decimal>  PaketZuschlProz {
			get; set;}
		
		System.Nullable<System.Int16>  IsBeguenstNach13a {
			get; set;}
		
		System.Nullable<System.Int16>  IsAusland {
			get; set;}
		
		System.Nullable<System.Int16>  IsInlandP121 {
			get; set;}
		
		/// <summary>
		/// This flag is non-nullable, unlike the other flags of this record.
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
		/// As on IAntKapGNN, the hand-entry flag sits apart from the Ber/Hand pairs it accompanies.
		/// </summary>
		System.Int16  IsHandeingabe {
			get; set;}
		
		/// <summary>
		/// This is a nullable link that shares its name and type with the key of
		/// IBegUnternehmensvermoegen.
		/// </summary>
		System.Nullable<System.Int32>  IdBegUnternehmensvermoegen {
			get; set;}
		
		System.Nullable<System.Decimal>  BerBegUnternehmensvermoegen {
			get; set;}
		
		System.Nullable<System.Decimal>  HandBegUnternehmensvermoegen {
			get; set;}
		
		System.Nullable<System.Decimal>  Ber20ProzGrenze {
			get; set;}
		
		System.Nullable<System.Decimal>  Hand20ProzGrenze {
			get; set;}
		
		/// <summary>
		/// The 90 percent pair follows the same Ber/Hand pattern as the 20 percent pair above.
		/// </summary>
		System.Nullable<System.Decimal>  Ber90ProzGrenze {
			get; set;}
		
		System.Nullable<System.Decimal>  Hand90ProzGrenze {
			get; set;}

	}

	#endregion

}
