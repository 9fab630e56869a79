/*
 * Declares the typed record for rows of the Auflagen table. It holds the shared asset columns,
 * then the IdBelast and two IdBerecht links, a Jahreswert, a capital value for each IdBerecht
 * link, three Mitunternehmer switches, and a block of share columns. Every added column except
 * IsVerwaltVermGr50Proz is nullable, so a row can be stored before these details are known.
 */
using System;
using Torderel.Framework.Extenders;

// -----------------------------------------------------------------------
//  Dieser Code wurde von einem Tool generiert.
//  Es besteht das Recht, diese Datei zu bearbeiten.
// -----------------------------------------------------------------------
namespace Torderel.DORVAFEN.Data
{
	#region Schnittstellendeklaration - IAuflagen

	/// <summary>
	/// Auflagen - Diese Schnittstelle enthält die Eigenschaften der Tabelle "Auflagen"
	/// (Erwerbsvermögen)
	/// Diese Klasse wurde durch ein Tool erzeugt. Bitte
	/// "nicht" manuell ändern.
	/// </summary>
	[Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName = "Auflagen", Alias = "Auflagen")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit","2.2")]
	public interface IAuflagen : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, System.ComponentModel.INotifyPropertyChanged, Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, System.ComponentModel.ISupportInitialize, Torderel.Framework.Data.DataObjects.IValidateable  {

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
		/// IdBerecht pairs with KapWertBerecht1 and IdBerecht2 with KapWertBerecht2. The first link
		/// has no number in its name while its value does, so match them by position rather than by
		/// suffix.
		/// </summary>
		System.Nullable<System.Int32>  IdBelast {
			get; set;}
		
		System.Nullable<System.Int32>  IdBerecht {
			get; set;}
		
		System.Nullable<System.Decimal>  Jahreswert {
			get; set;}
		
		System.String  Notiz {
			get; set;}
		
		System.Nullable<System.Int32>  IdBewert {
			get; set;}
		
		System.Nullable<System.Int32>  IdBerecht2 {
			get; set;}
		
		System.Nullable<System.Decimal>  KapWertBerecht1 {
			get; set;}
		
		System.Nullable<System.Decimal>  KapWertBerecht2 {
			get; set;}
		
		/// <summary>
		/// These are three separate Nullable&lt;Int16&gt; switches, NB1, NB2 and AE, each of which
		/// can independently be null, zero or another number.
		/// </summary>
		System.Nullable<System.Int16>  MitunternehmerNB1 {
			get; set;}
		
		System.Nullable<System.Int16>  MitunternehmerNB2 {
			get; set;}
		
		System.Nullable<System.Int16>  MitunternehmerAE {
			get; set;}
		
		/// <summary>
		/// WertAnteil, IsVerwaltVermGr50Proz and JungesVerwaltVerm reuse column names and types
		/// from the share records, so the same handling code can read them here.
		/// </summary>
		System.Nullable<System.Decimal>  WertAnteil {
			get; set;}
		
		System.Int16  IsVerwaltVermGr50Proz {
			get; set;}
		
		System.Nullable<System.Decimal>  JungesVerwaltVerm {
			get; set;}
		
	}

	#endregion

}
