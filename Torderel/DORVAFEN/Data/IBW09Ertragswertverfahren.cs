/*
 * Declares the typed record for the BW09Ertragswertverfahren table, identified by IdMandant,
 * IdVermoegen and IdBewert, the same ids that the yearly rows of IBW09ErtragswertJahresdaten
 * carry. It holds three index columns, the interest figures, value and debt amounts kept per asset
 * kind, and a minimum substance value.
 */
using System;
using Torderel.Framework.Extenders;

// -----------------------------------------------------------------------
//  Dieser Code wurde von einem Tool generiert.
//  Es besteht das Recht, diese Datei zu bearbeiten.
// -----------------------------------------------------------------------
namespace Torderel.DORVAFEN.Data
{
	#region Schnittstellendeklaration - IBW09Ertragswertverfahren

	/// <summary>
	/// BW09Ertragswertverfahren - Diese Schnittstelle enthält die Eigenschaften der Tabelle
	/// "BW09Ertragswertverfahren" (BW09 für Ausland und Aufteilung)
	/// Diese Klasse wurde durch ein Tool erzeugt. Bitte
	/// "nicht" manuell ändern.
	/// </summary>
	[Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName = "BW09Ertragswertverfahren", Alias = "BW09Ertragswertverfahren")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit","2.2")]
	public interface IBW09Ertragswertverfahren : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, System.ComponentModel.INotifyPropertyChanged, Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, System.ComponentModel.ISupportInitialize, Torderel.Framework.Data.DataObjects.IValidateable  {

		System.Int32  IdMandant {
			get; set;}
		
		System.Int32  IdVermoegen {
			get; set;}
		
		System.Int32  IdBewert {
			get; set;}
		
		/// <summary>
		/// IndexJahreswerte1, IndexJahreswerte2 and IndesJahreswerte2 are three separate nullable
		/// Int32 columns, and code must use each name exactly as declared.
		/// </summary>
		System.Nullable<System.Int32>  IndexJahreswerte1 {
			get; set;}
		
		System.Nullable<System.Int32>  IndexJahreswerte2 {
			get; set;}
		
		System.Nullable<System.Int32>  IndesJahreswerte2 {
			get; set;}
		
		/// <summary>
		/// The interest figures are the only decimals in this record, so fractional rates can be
		/// stored. Whether they hold a percent or a fraction is set by the code that writes them.
		/// </summary>
		System.Nullable<System.Decimal>  Basiszins {
			get; set;}
		
		System.Nullable<System.Decimal>  BasiszinsZuschlag {
			get; set;}
		
		System.Nullable<System.Decimal>  KapZinssatz {
			get; set;}
		
		/// <summary>
		/// Values and debts come in separate nullable Int32 columns, e.g. WertNichtNotwGrundVerm
		/// and SchuldenNichtNotwGrundVerm. No net column is stored, so any net figure is derived
		/// outside this record.
		/// </summary>
		System.Nullable<System.Int32>  WertBeteiligungen {
			get; set;}
		
		System.Nullable<System.Int32>  WertNichtNotwGrundVerm {
			get; set;}
		
		System.Nullable<System.Int32>  SchuldenNichtNotwGrundVerm {
			get; set;}
		
		System.Nullable<System.Int32>  WertNichtNotwSonst {
			get; set;}
		
		System.Nullable<System.Int32>  SchuldenNichtNotwSonst {
			get; set;}
		
		System.Nullable<System.Int32>  WertJungesGrundVerm {
			get; set;}
		
		System.Nullable<System.Int32>  SchuldenJungesGrundVerm {
			get; set;}
		
		System.Nullable<System.Int32>  WertJungesVerm {
			get; set;}
		
		System.Nullable<System.Int32>  SchuldenJungesVerm {
			get; set;}
		
		/// <summary>
		/// SubstanzMindestWert is a whole-number Int32 like the amounts above, and it may be null.
		/// </summary>
		System.Nullable<System.Int32>  SubstanzMindestWert {
			get; set;}

	}

	#endregion

}
