/*
 * Declares the typed record for one year's row of an earnings valuation in the
 * BW09ErtragswertJahresdaten table. Rows of one valuation share IdMandant, IdVermoegen and
 * IdBewert and are told apart by IdJahresIndex. After Ausgangswert comes a long run of adjustment
 * items, each a nullable Int32, and then a weighting factor. The record only stores the items and
 * does no summing.
 */
using System;
using Torderel.Framework.Extenders;

// -----------------------------------------------------------------------
//  Dieser Code wurde von einem Tool generiert.
//  Es besteht das Recht, diese Datei zu bearbeiten.
// -----------------------------------------------------------------------
namespace Torderel.DORVAFEN.Data
{
	#region Schnittstellendeklaration - IBW09ErtragswertJahresdaten

	/// <summary>
	/// BW09ErtragswertJahresdaten - Diese Schnittstelle enthält die Eigenschaften der Tabelle
	/// "BW09ErtragswertJahresdaten" (BW09 für Ausland und Aufteilung)
	/// Diese Klasse wurde durch ein Tool erzeugt. Bitte
	/// "nicht" manuell ändern.
	/// </summary>
	[Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName = "BW09ErtragswertJahresdaten", Alias = "BW09ErtragswertJahresdaten")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit","2.2")]
	public interface IBW09ErtragswertJahresdaten : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, System.ComponentModel.INotifyPropertyChanged, Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, System.ComponentModel.ISupportInitialize, Torderel.Framework.Data.DataObjects.IValidateable  {

		System.Int32  IdMandant {
			get; set;}
		
		System.Int32  IdVermoegen {
			get; set;}
		
		System.Int32  IdBewert {
			get; set;}
		
		/// <summary>
		/// IdJahresIndex separates the yearly rows of one valuation. Nothing in this record limits
		/// how many rows there are or requires the index values to be consecutive.
		/// </summary>
		System.Int16  IdJahresIndex {
			get; set;}
		
		/// <summary>
		/// Wirtschaftsjahr is a nullable Int16, so a year row can exist before its year is entered.
		/// </summary>
		System.Nullable<System.Int16>  Wirtschaftsjahr {
			get; set;}
		
		/// <summary>
		/// All amounts are whole-number Int32 values, so cents cannot be stored. In C#, adding a
		/// null int? to a number gives null, so a total over these items must treat nulls
		/// explicitly.
		/// </summary>
		System.Nullable<System.Int32>  Ausgangswert {
			get; set;}
		
		System.Nullable<System.Int32>  Sonderabschreibungen {
			get; set;}
		
		System.Nullable<System.Int32>  Bewertungsabschlag {
			get; set;}
		
		System.Nullable<System.Int32>  ZufuhrRuecklagen {
			get; set;}
		
		System.Nullable<System.Int32>  Absetzungen {
			get; set;}
		
		System.Nullable<System.Int32>  EinmalVerlustAufwand {
			get; set;}
		
		System.Nullable<System.Int32>  InvestZulage {
			get; set;}
		
		System.Nullable<System.Int32>  ErtragssteuerAufwand {
			get; set;}
		
		System.Nullable<System.Int32>  AufwandNichtNotwGrundVerm {
			get; set;}
		
		System.Nullable<System.Int32>  AufwandNichtNotwSonst {
			get; set;}
		
		System.Nullable<System.Int32>  AufwandJungesVerm {
			get; set;}
		
		System.Nullable<System.Int32>  VerlusteBeteiligung {
			get; set;}
		
		/// <summary>
		/// From AufloesungRuecklagen on, several items mirror earlier ones with Ertrag in place of
		/// Aufwand, e.g. AufwandJungesVerm and ErtragJungesVerm. The sign each item takes is set by
		/// the calculation, not by the record.
		/// </summary>
		System.Nullable<System.Int32>  AufloesungRuecklagen {
			get; set;}
		
		System.Nullable<System.Int32>  Teilwertzuschreibung {
			get; set;}
		
		System.Nullable<System.Int32>  EinmalVeraeussGewinn {
			get; set;}
		
		System.Nullable<System.Int32>  AusserordErtrag {
			get; set;}
		
		System.Nullable<System.Int32>  EnthalteneInvestZulage {
			get; set;}
		
		System.Nullable<System.Int32>  ErstattungErtragsteuer {
			get; set;}
		
		System.Nullable<System.Int32>  ErtragNichtNotwGrundVerm {
			get; set;}
		
		System.Nullable<System.Int32>  ErtragNichtNotwSonst {
			get; set;}
		
		System.Nullable<System.Int32>  ErtragBeteiligung {
			get; set;}
		
		System.Nullable<System.Int32>  Unternehmerlohn {
			get; set;}
		
		System.Nullable<System.Int32>  ErtragJungesVerm {
			get; set;}
		
		System.Nullable<System.Int32>  SonstigeVermMindErhoeh {
			get; set;}
		
		/// <summary>
		/// Gewichtfaktor is a nullable Int16, so only whole-number weights can be stored.
		/// </summary>
		System.Nullable<System.Int16>  Gewichtfaktor {
			get; set;}

	}

	#endregion

}
