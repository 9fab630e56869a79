/*
 * Stores one Notizen text row, keyed by IdMandant, IdPlanfall, IdVorgang and IdPerson and narrowed
 * further by ArtGgst, IdGgst and IdVermoegen.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="Notizen", Alias="Notizen")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface INotizen : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        int IdMandant { get; set; }
        /// <summary>
        /// This column is spelled IdPlanfall with a lower-case f, while IPlanFall and others use
        /// IdPlanFall. C# member names are case-sensitive, so generic code that matches columns
        /// across these contracts must allow for the difference.
        /// </summary>
        int IdPlanfall { get; set; }
        int IdVorgang { get; set; }
        /// <summary>
        /// All seven key columns are non-nullable ints, so a note that is not tied to a person or
        /// object still carries some int in those columns.
        /// </summary>
        int IdPerson { get; set; }
        int ArtGgst { get; set; }
        int IdGgst { get; set; }
        int IdVermoegen { get; set; }
        /// <summary>
        /// Notiz may be null or empty.
        /// </summary>
        string Notiz { get; set; }
    }
}
