/*
 * Describes one MandantVerwaltInfo row. The framework binds it to its table by the attribute below
 * and exposes each column as a typed property that reports changes.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="MandantVerwaltInfo", Alias="MandantVerwaltInfo")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IMandantVerwaltInfo : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        int IdMandant { get; set; }
        /// <summary>
        /// IsZugeordnet and IsIgnorieren are flags held as short rather than bool. The contract
        /// does not restrict their range, so the reading code decides what each value means.
        /// </summary>
        short IsZugeordnet { get; set; }
        short IsIgnorieren { get; set; }
        /// <summary>
        /// In the other tables here DatAenderung is a string, but here it is a non-nullable
        /// DateTime. It therefore always holds a value and needs no parsing.
        /// </summary>
        global::System.DateTime DatAenderung { get; set; }
        global::System.Nullable<int> MandantZentral { get; set; }
        global::System.Nullable<int> LueMandantennummer { get; set; }
        global::System.Nullable<global::System.Guid> MandantGuidZentral { get; set; }
        global::System.Nullable<int> LueBeraternummer { get; set; }
        /// <summary>
        /// Mitarbeitername is a string and may be null or empty, even though most numeric columns
        /// here are not nullable.
        /// </summary>
        string Mitarbeitername { get; set; }
        global::System.Nullable<int> IdMandantVor80 { get; set; }
    }
}
