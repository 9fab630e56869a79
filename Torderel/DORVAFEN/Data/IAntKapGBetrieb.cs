/*
 * Declares the typed record for the AntKapGBetrieb table. It starts with the shared asset columns
 * IdRecSet through DatAenderung, as on IAnfangVM but without Notiz. It then adds IdBewert, the
 * IsMitEinfluss flag, and two optional amounts.
 */
using System;
using Torderel.Framework.Extenders;

// -----------------------------------------------------------------------
//  Dieser Code wurde von einem Tool generiert.
//  Es besteht das Recht, diese Datei zu bearbeiten.
// -----------------------------------------------------------------------
namespace Torderel.DORVAFEN.Data
{
	#region Schnittstellendeklaration - IAntKapGBetrieb

	/// <summary>
	/// AntKapGBetrieb - Diese Schnittstelle enthält die Eigenschaften der Tabelle "AntKapGBetrieb"
	/// (Betrieb)
	/// Diese Klasse wurde durch ein Tool erzeugt. Bitte
	/// "nicht" manuell ändern.
	/// </summary>
	[Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName = "AntKapGBetrieb", Alias = "AntKapGBetrieb")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit","2.2")]
	public interface IAntKapGBetrieb : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, System.ComponentModel.INotifyPropertyChanged, Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, System.ComponentModel.ISupportInitialize, Torderel.Framework.Data.DataObjects.IValidateable  {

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
		/// IdBewert is a required int here, while IAntKapGNN and IAuflagen keep it nullable, so
		/// every Betrieb row carries some number in this column.
		/// </summary>
		System.Int32  IdBewert {
			get; set;}

		/// <summary>
		/// Wenn die Beteiligung innerhalb von drei Jahren (Beträgt der
		/// Gesamtbeteiligung mehr als 50%)
		/// 
		/// Erhoehung auf 100% (Nur informativ)
		/// </summary>
		System.Int16  IsMitEinfluss {
			get; set;}
		
		/// <summary>
		/// Both of these values are optional, unlike StWert and VKWert above, so null marks a value
		/// that was not entered.
		/// </summary>
		System.Nullable<System.Decimal>  Nennwert {
			get; set;}
		
		System.Nullable<System.Decimal>  Bilanzwert {
			get; set;}
		
	}

	#endregion

}
