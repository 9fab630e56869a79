/*
 * Declares the typed record for entries of the Ablage table named in the DbInfoAttribute: a key, a
 * kind, a caption, a note and change data. The long base list ties it into the Torderel data
 * framework and into .NET data binding, cloning, serialization, change notification, batched
 * initialization through ISupportInitialize, and validation.
 */
using System;
using Torderel.Framework.Extenders;

// -----------------------------------------------------------------------
//  Dieser Code wurde von einem Tool generiert.
//  Es besteht das Recht, diese Datei zu bearbeiten.
// -----------------------------------------------------------------------
namespace Torderel.DORVAFEN.Data
{
	#region Schnittstellendeklaration - IAblage

	/// <summary>
	/// Ablage - Diese Schnittstelle enthält die Eigenschaften der Tabelle "Ablage"
	/// (Ablage)
	/// Diese Klasse wurde durch ein Tool erzeugt. Bitte
	/// "nicht" manuell ändern.
	/// </summary>
	[Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName = "Ablage", Alias = "Ablage")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit","2.2")]
	public interface IAblage : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, System.ComponentModel.INotifyPropertyChanged, Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, System.ComponentModel.ISupportInitialize, Torderel.Framework.Data.DataObjects.IValidateable  {

		System.Int32  IdAblage {
			get; set;}
		
		System.Int32  ArtAblage {
			get; set;}
		
		System.String  Notiz {
			get; set;}
		
		/// <summary>
		/// DatAenderung is a DateTime here, while the other records keep a column of the same name
		/// as a string.
		/// </summary>
		System.DateTime  DatAenderung {
			get; set;}
		
		System.String  ProgVersion {
			get; set;}
		
		System.String  Bezeichnung {
			get; set;}
		
		/// <summary>
		/// Every member of this record is non-nullable, so an absent link or note id has no null
		/// form and must be expressed by some int value.
		/// </summary>
		System.Int32  IdBeratungsanlassIntern {
			get; set;}
		
	}

	#endregion

}
