/*
 * Holds one MehrfacheErwerbe row. Its first ten columns, IdRecSet through DatAenderung, repeat the
 * names and types used by the other asset tables here, so code written against that shared block
 * works on all of them. The nullable columns after the block belong to this table alone.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="MehrfacheErwerbe", Alias="MehrfacheErwerbe")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IMehrfacheErwerbe : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        int IdRecSet { get; set; }
        int IdMandant { get; set; }
        int IdVermoegen { get; set; }
        short IsPauschalwert { get; set; }
        int IdGgst { get; set; }
        string Bezeich { get; set; }
        /// <summary>
        /// StWert and VKWert are non-nullable decimals, so they always carry an amount and read 0
        /// when never set. Waehrung is kept in its own column beside them.
        /// </summary>
        decimal StWert { get; set; }
        decimal VKWert { get; set; }
        short Waehrung { get; set; }
        /// <summary>
        /// DatAenderung is text, not a DateTime, so the type neither checks it nor orders it as a
        /// date.
        /// </summary>
        string DatAenderung { get; set; }
        /// <summary>
        /// The Aktuell and Ersterwerb amounts are nullable, and null (nothing stored) is distinct
        /// from an amount of 0.
        /// </summary>
        global::System.Nullable<decimal> VermAktuell { get; set; }
        global::System.Nullable<decimal> SchuldenAktuell { get; set; }
        global::System.Nullable<decimal> VermErsterwerb { get; set; }
        global::System.Nullable<decimal> SchuldenErsterwerb { get; set; }
        global::System.Nullable<decimal> SteuerErsterwerb { get; set; }
        /// <summary>
        /// DatumErsterwerb is also a string, so any date parsing happens in the code that reads it.
        /// </summary>
        string DatumErsterwerb { get; set; }
        global::System.Nullable<decimal> DavonBegVerm { get; set; }
    }
}
