/*
 * Holds one SchKostGeb entry: the shared asset block followed by two nullable flag columns.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="SchKostGeb", Alias="SchKostGeb")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface ISchKostGeb : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        /// <summary>
        /// IdRecSet, IdMandant, IdVermoegen and IdGgst are all non-nullable ints, so every entry
        /// always carries all four ids.
        /// </summary>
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
        /// IsUebernahmeKosten and IsStbKosten are independent nullable shorts. Nothing in the
        /// contract stops both from being set on one row, or both from being left null.
        /// </summary>
        global::System.Nullable<short> IsUebernahmeKosten { get; set; }
        global::System.Nullable<short> IsStbKosten { get; set; }
    }
}
