/*
 * Declares the typed record for the BegUnternehmensvermoegen table, identified by IdMandant,
 * IdVermoegen and IdBegUnternehmensvermoegen. IAntKapGNN and IAntKapGNotiert carry a nullable
 * IdBegUnternehmensvermoegen of the same int type, which is how their rows can point at one of
 * these.
 */
using System;
using Torderel.Framework.Extenders;

// -----------------------------------------------------------------------
//  Dieser Code wurde von einem Tool generiert.
//  Es besteht das Recht, diese Datei zu bearbeiten.
// -----------------------------------------------------------------------
namespace Torderel.DORVAFEN.Data
{
	#region Schnittstellendeklaration - IBegUnternehmensvermoegen

	/// <summary>
	/// BegUnternehmensvermoegen - Diese Schnittstelle enthält die Eigenschaften der Tabelle
	/// "BegUnternehmensvermoegen" (Nicht belasteter noch verfalzungsmindernd zu berücksichtigender
	/// Vermögensteil des begünstigten Unternehmensvermögens)
	/// Diese Klasse wurde durch ein Tool erzeugt. Bitte
	/// "nicht" manuell ändern.
	/// </summary>
	[Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName = "BegUnternehmensvermoegen", Alias = "BegUnternehmensvermoegen")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit","2.2")]
	public interface IBegUnternehmensvermoegen : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, System.ComponentModel.INotifyPropertyChanged, Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, System.ComponentModel.ISupportInitialize, Torderel.Framework.Data.DataObjects.IValidateable  {

		System.Int32  IdMandant {
			get; set;}
		
		System.Int32  IdVermoegen {
			get; set;}
		
		System.Int32  IdBegUnternehmensvermoegen {
			get; set;}
		
		/// <summary>
		/// ArtGgst is a raw Int16 kind code, and its values are not defined in this record.
		/// </summary>
		System.Int16  ArtGgst {
			get; set;}
		
		/// <summary>
		/// Eingaben holds its content in a single string column with Version beside it. The record
		/// parses neither, so their content is defined entirely by the code that writes and reads
		/// them.
		/// </summary>
		System.String  Eingaben {
			get; set;}
		
		/// <summary>
		/// DatAenderung is a string here, as on every record except IAblage.
		/// </summary>
		System.String  DatAenderung {
			get; set;}
		
		System.String  Version {
			get; set;}
		
	}

	#endregion

}
