/*
 * Defines the MittGrundSch row. It starts with the shared asset column block and adds nullable
 * valuation amounts, two valuation ids and free-text address and register fields.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="MittGrundSch", Alias="MittGrundSch")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IMittGrundSch : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        int IdRecSet { get; set; }
        int IdMandant { get; set; }
        int IdVermoegen { get; set; }
        short IsPauschalwert { get; set; }
        int IdGgst { get; set; }
        string Bezeich { get; set; }
        decimal StWert { get; set; }
        decimal VKWert { get; set; }
        short Waehrung { get; set; }
        string DatAenderung { get; set; }
        /// <summary>
        /// Every column from here to IdBewertVorUmbau is nullable, so an entry can exist with only
        /// the shared block filled. Readers must treat null as "not entered" rather than as 0.
        /// </summary>
        global::System.Nullable<short> ArtZuwendung { get; set; }
        global::System.Nullable<decimal> Grundbesitzwert { get; set; }
        global::System.Nullable<decimal> GesamtpreisKosten { get; set; }
        global::System.Nullable<decimal> ZuwendungSteuerwert { get; set; }
        global::System.Nullable<decimal> ZuwendungVerkehrswert { get; set; }
        /// <summary>
        /// SchUmbau, SchHerstKosten and SchKaufPreis are separate nullable amounts, and the
        /// contract derives none of them from the others or from StWert.
        /// </summary>
        global::System.Nullable<decimal> SchUmbau { get; set; }
        global::System.Nullable<decimal> SchHerstKosten { get; set; }
        global::System.Nullable<decimal> SchKaufPreis { get; set; }
        /// <summary>
        /// WertVorUmbau sits beside IdBewertVorUmbau as Grundbesitzwert sits beside IdBewert, but
        /// nothing here forces both values of a pair to be set together.
        /// </summary>
        global::System.Nullable<decimal> WertVorUmbau { get; set; }
        global::System.Nullable<int> IdBewert { get; set; }
        global::System.Nullable<int> IdBewertVorUmbau { get; set; }
        /// <summary>
        /// The address, register and tax-office columns are plain strings and may be null or empty.
        /// </summary>
        string Strasse { get; set; }
        string Plz { get; set; }
        string Ort { get; set; }
        string Grundbuch { get; set; }
        string SteuerNr { get; set; }
        string FinanzAmt { get; set; }
    }
}
