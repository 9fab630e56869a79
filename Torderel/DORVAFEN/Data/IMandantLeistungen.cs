/*
 * Declares the typed columns of one MandantLeistungen row, which the data framework maps through
 * the table name and alias in DbInfoAttribute. Callers read and write the row only through these
 * properties.
 */
namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Beyond the table mapping, every implementer must also meet the contracts listed in the
    /// declaration: component-model binding, cloning, serialization, disposal, change notification,
    /// editable transactions, BeginInit/EndInit batching and validation.
    /// </summary>
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="MandantLeistungen", Alias="MandantLeistungen")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IMandantLeistungen : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        /// <summary>
        /// Plain int columns such as this one, ProgNummer and IdMandantIntern can never be null,
        /// and a fresh object reads 0 until they are set.
        /// </summary>
        int IdMandantLeistungen { get; set; }
        /// <summary>
        /// Nullable columns return null when no value is stored, so test HasValue before reading
        /// Value.
        /// </summary>
        global::System.Nullable<int> MandantZentral { get; set; }
        global::System.Nullable<global::System.Guid> SddMandantGUId { get; set; }
        int ProgNummer { get; set; }
        global::System.Nullable<int> Beraternummer { get; set; }
        global::System.Nullable<int> Mandantennummer { get; set; }
        global::System.Nullable<global::System.Guid> DapLeistungGUId { get; set; }
        int IdMandantIntern { get; set; }
    }
}
