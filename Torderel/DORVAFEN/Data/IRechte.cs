/*
 * Defines one Rechte row, made of the shared asset block IdRecSet through DatAenderung plus one
 * nullable flag.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="Rechte", Alias="Rechte")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IRechte : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        int IdRecSet { get; set; }
        int IdMandant { get; set; }
        int IdVermoegen { get; set; }
        /// <summary>
        /// IsPauschalwert, like the other Is columns, is a short rather than a bool, so the reading
        /// code decides what each value means.
        /// </summary>
        short IsPauschalwert { get; set; }
        int IdGgst { get; set; }
        string Bezeich { get; set; }
        decimal StWert { get; set; }
        decimal VKWert { get; set; }
        short Waehrung { get; set; }
        string DatAenderung { get; set; }
        /// <summary>
        /// IsInlandP121 is a nullable short, so besides any stored value it can also be null when
        /// nothing was entered.
        /// </summary>
        global::System.Nullable<short> IsInlandP121 { get; set; }
    }
}
