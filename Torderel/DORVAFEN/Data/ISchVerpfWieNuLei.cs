/*
 * Defines one SchVerpfWieNuLei entry: the shared asset block plus a Jahreswert, a required
 * IdBewert, and up to two entitled ids, each with an optional capital value.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="SchVerpfWieNuLei", Alias="SchVerpfWieNuLei")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface ISchVerpfWieNuLei : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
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
        /// Jahreswert is nullable, so an entry may carry only the StWert and VKWert of the shared
        /// block.
        /// </summary>
        global::System.Nullable<decimal> Jahreswert { get; set; }
        /// <summary>
        /// IdBewert is a plain int, so it reads 0 on a fresh object rather than null.
        /// </summary>
        int IdBewert { get; set; }
        /// <summary>
        /// IdBerecht1 pairs with KapWertBerecht1, and IdBerecht2 with KapWertBerecht2, by name
        /// only. The contract does not require an id and its capital value to be set together.
        /// </summary>
        global::System.Nullable<int> IdBerecht1 { get; set; }
        global::System.Nullable<int> IdBerecht2 { get; set; }
        global::System.Nullable<decimal> KapWertBerecht1 { get; set; }
        global::System.Nullable<decimal> KapWertBerecht2 { get; set; }
    }
}
