/*
 * Describes one SchGegenleiVerbind entry: the shared asset block plus a free-text Glaeubiger and
 * an optional IdBerecht link.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="SchGegenleiVerbind", Alias="SchGegenleiVerbind")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface ISchGegenleiVerbind : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        int IdRecSet { get; set; }
        int IdMandant { get; set; }
        int IdVermoegen { get; set; }
        short IsPauschalwert { get; set; }
        int IdGgst { get; set; }
        string Bezeich { get; set; }
        /// <summary>
        /// Because this entry uses the same non-nullable decimal value columns as the other entry
        /// types, code that sums StWert or VKWert can treat all of them alike.
        /// </summary>
        decimal StWert { get; set; }
        decimal VKWert { get; set; }
        short Waehrung { get; set; }
        string DatAenderung { get; set; }
        /// <summary>
        /// Glaeubiger is free text, not an id, so this contract does not tie it to any person row.
        /// </summary>
        string Glaeubiger { get; set; }
        /// <summary>
        /// IdBerecht is nullable, and ISchSonstErwerb uses a column with the same name and type.
        /// </summary>
        global::System.Nullable<int> IdBerecht { get; set; }
    }
}
