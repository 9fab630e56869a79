/*
 * Gives one person's status values within an IdMandant, IdPlanFall and IdVorgang. It holds the
 * ArtFamilienStand and ArtGueterstand codes, each with its own AB string, plus the IsLebend and
 * IsInlaender flags.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="PersonEigensch", Alias="PersonEigensch")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IPersonEigensch : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        int IdMandant { get; set; }
        int IdPlanFall { get; set; }
        int IdVorgang { get; set; }
        int IdPerson { get; set; }
        short ArtFamilienStand { get; set; }
        /// <summary>
        /// FamStandAB and GueterstandAB are strings, so the type checks neither their content nor
        /// their format.
        /// </summary>
        string FamStandAB { get; set; }
        /// <summary>
        /// ArtGueterstand is nullable while ArtFamilienStand is not, so a row can carry a
        /// family-status code with no Gueterstand code.
        /// </summary>
        global::System.Nullable<short> ArtGueterstand { get; set; }
        string GueterstandAB { get; set; }
        short IsLebend { get; set; }
        short IsInlaender { get; set; }
    }
}
