/*
 * Keeps one flag per IdVermoegen within an IdMandant, IdPlanFall and IdVorgang, so the same asset
 * id can carry a different flag value in each row of that key.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="ReinwertDetail", Alias="ReinwertDetail")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IReinwertDetail : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        int IdMandant { get; set; }
        int IdPlanFall { get; set; }
        int IdVorgang { get; set; }
        int IdVermoegen { get; set; }
        /// <summary>
        /// This is a non-nullable short, so every row holds a value and a fresh object reads 0.
        /// </summary>
        short IsFreiBetr13aBeansprucht { get; set; }
    }
}
