/*
 * Pairs a table id with one field name for the MetaDDSFelder metadata table, one FeldName per row.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="MetaDDSFelder", Alias="MetaDDSFelder")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IMetaDDSFelder : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        /// <summary>
        /// IdTabelle is int here but short in IMetaTabs. Joining the two widens the short side
        /// without loss, and no id above 32767 can appear on the IMetaTabs side.
        /// </summary>
        int IdTabelle { get; set; }
        string FeldName { get; set; }
    }
}
