/*
 * Declares the typed record for the BW09AllgUndAufteilung table, identified by IdMandant,
 * IdVermoegen and IdBewert rather than by the IdRecSet of the asset records. It holds the general
 * data of one valuation: kinds of company and method, capital figures, a share fraction, a direct
 * value, capital accounts and a key date. IBW09Ertragswertverfahren and
 * IBW09ErtragswertJahresdaten carry the same three ids.
 */
using System;
using Torderel.Framework.Extenders;

// -----------------------------------------------------------------------
//  Dieser Code wurde von einem Tool generiert.
//  Es besteht das Recht, diese Datei zu bearbeiten.
// -----------------------------------------------------------------------
namespace Torderel.DORVAFEN.Data
{
	#region Schnittstellendeklaration - IBW09AllgUndAufteilung

	/// <summary>
	/// BW09AllgUndAufteilung - Diese Schnittstelle enthält die Eigenschaften der Tabelle
	/// "BW09AllgUndAufteilung" (BW09 für Ausland und Aufteilung)
	/// Diese Klasse wurde durch ein Tool erzeugt. Bitte
	/// "nicht" manuell ändern.
	/// </summary>
	[Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName = "BW09AllgUndAufteilung", Alias = "BW09AllgUndAufteilung")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit","2.2")]
	public interface IBW09AllgUndAufteilung : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, System.ComponentModel.INotifyPropertyChanged, Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, System.ComponentModel.ISupportInitialize, Torderel.Framework.Data.DataObjects.IValidateable  {

		System.Int32  IdMandant {
			get; set;}
		
		System.Int32  IdVermoegen {
			get; set;}
		
		System.Int32  IdBewert {
			get; set;}
		
		/// <summary>
		/// ArtUnternehmen is a raw Int16 here, while the input contract uses an enum of that name.
		/// Neither type converts between the two.
		/// </summary>
		System.Int16  ArtUnternehmen {
			get; set;}
		
		System.Int16  ArtBewertungsVerfahren {
			get; set;}
		
		System.Nullable<System.Decimal>  StammNennKapital {
			get; set;}
		
		/// <summary>
		/// Zaehler and Nenner form the share fraction, e.g. 1 and 3 for one third. Zaehler may be
		/// null but Nenner may not, and both are Int16, so each lies between -32768 and 32767.
		/// </summary>
		System.Nullable<System.Int16>  Zaehler {
			get; set;}
		
		System.Int16  Nenner {
			get; set;}
		
		System.Nullable<System.Decimal>  ProzNennkapBeantragt {
			get; set;}
		
		System.Nullable<System.Decimal>  Paketzuschlag {
			get; set;}
		
		System.Nullable<System.Decimal>  ErtragswertDirekt {
			get; set;}
		
		System.Nullable<System.Decimal>  KapitalkontenSteuerbilanz {
			get; set;}
		
		System.Nullable<System.Decimal>  KapitalkontoDesGesell {
			get; set;}
		
		System.Nullable<System.Decimal>  SaldoSonderBilanzDesGesell {
			get; set;}
		
		System.Nullable<System.Decimal>  NennkapitalEingezahlt {
			get; set;}
		
		/// <summary>
		/// Stichtag, like DatAenderung, is a string, so date parsing and format belong to the code
		/// that reads it.
		/// </summary>
		System.String  Stichtag {
			get; set;}
		
		System.String  DatAenderung {
			get; set;}
		
	}

	#endregion

}
