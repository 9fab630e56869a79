/*
 * Describes one PlanFall row per IdMandant and IdPlanFall. It holds the row's label, status codes,
 * Stichtag, anchor person id and a free-text Notizen column.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="PlanFall", Alias="PlanFall")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IPlanFall : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        int IdMandant { get; set; }
        int IdPlanFall { get; set; }
        /// <summary>
        /// IsAusgangslage and IdAusgLage are separate non-nullable columns, and the contract makes
        /// neither depend on the other.
        /// </summary>
        short IsAusgangslage { get; set; }
        int IdAusgLage { get; set; }
        int IdAnkerPerson { get; set; }
        /// <summary>
        /// Stichtag and DatAenderung are strings, so parsing them is left to the caller. Comparing
        /// them directly orders them as text, not as dates.
        /// </summary>
        string Stichtag { get; set; }
        short Rechtsstand { get; set; }
        string Bezeich { get; set; }
        short BearbStatus { get; set; }
        string DatAenderung { get; set; }
        /// <summary>
        /// Notizen here is one text column on the row itself, separate from the per-object rows
        /// held by INotizen.
        /// </summary>
        string Notizen { get; set; }
    }
}
