/*
 * Describes one PflichtteileBeanspr entry, made of the shared asset block IdRecSet through
 * DatAenderung plus one optional IdBeguenst column.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="PflichtteileBeanspr", Alias="PflichtteileBeanspr")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IPflichtteileBeanspr : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        int IdRecSet { get; set; }
        int IdMandant { get; set; }
        int IdVermoegen { get; set; }
        short IsPauschalwert { get; set; }
        int IdGgst { get; set; }
        string Bezeich { get; set; }
        /// <summary>
        /// StWert and VKWert are two independent non-nullable decimals, and the contract derives
        /// neither from the other.
        /// </summary>
        decimal StWert { get; set; }
        decimal VKWert { get; set; }
        short Waehrung { get; set; }
        string DatAenderung { get; set; }
        /// <summary>
        /// IdBeguenst is nullable, so an entry with no linked id reads null. ISchNiessbrauch has a
        /// column with the same name and type.
        /// </summary>
        global::System.Nullable<int> IdBeguenst { get; set; }
    }
}
