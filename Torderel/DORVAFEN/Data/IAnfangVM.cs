/*
 * Declares the typed record for rows of the AnfangVM table. Its columns run from IdRecSet,
 * IdMandant and IdVermoegen through IsPauschalwert, IdGgst, Bezeich, StWert, VKWert, Waehrung and
 * DatAenderung. The same columns, with the same types, open the other asset records in this
 * folder, so code that treats those records alike relies on the names and types matching.
 */
using System;
using Torderel.Framework.Extenders;

// -----------------------------------------------------------------------
//  Dieser Code wurde von einem Tool generiert.
//  Es besteht das Recht, diese Datei zu bearbeiten.
// -----------------------------------------------------------------------
namespace Torderel.DORVAFEN.Data
{
	#region Schnittstellendeklaration - IAnfangVM

	/// <summary>
	/// AnfangVM - Diese Schnittstelle enthält die Eigenschaften der Tabelle "AnfangVM"
	/// (Erwerbsvermögen)
	/// Diese Klasse wurde durch ein Tool erzeugt. Bitte
	/// "nicht" manuell ändern.
	/// </summary>
	[Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName = "AnfangVM", Alias = "AnfangVM")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit","2.2")]
	public interface IAnfangVM : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, System.ComponentModel.INotifyPropertyChanged, Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, System.ComponentModel.ISupportInitialize, Torderel.Framework.Data.DataObjects.IValidateable  {

		System.Int32  IdRecSet {
			get; set;}
		
		System.Int32  IdMandant {
			get; set;}
		
		System.Int32  IdVermoegen {
			get; set;}
		
		/// <summary>
		/// Flags are stored as Int16 rather than bool, so code must compare numbers instead of
		/// testing a boolean.
		/// </summary>
		System.Int16  IsPauschalwert {
			get; set;}
		
		System.Int32  IdGgst {
			get; set;}
		
		System.String  Bezeich {
			get; set;}
		
		/// <summary>
		/// StWert and VKWert are non-nullable decimals, so a missing amount cannot be told apart
		/// from whatever value is stored.
		/// </summary>
		System.Decimal  StWert {
			get; set;}
		
		System.Decimal  VKWert {
			get; set;}
		
		System.Int16  Waehrung {
			get; set;}
		
		/// <summary>
		/// DatAenderung is stored as a string, unlike the DateTime of the same name on IAblage, so
		/// parsing and format are left to the code that reads it.
		/// </summary>
		System.String  DatAenderung {
			get; set;}
		
		System.String  Notiz {
			get; set;}
		
	}

	#endregion

}
