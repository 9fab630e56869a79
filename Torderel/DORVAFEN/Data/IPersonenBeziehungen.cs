/*
 * Gives, for one IdPerson within an IdMandant, IdPlanfall and IdVorgang, three related person ids:
 * IdVater, IdMutter and IdEhegatte.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="PersonenBeziehungen", Alias="PersonenBeziehungen")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IPersonenBeziehungen : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        int IdMandant { get; set; }
        /// <summary>
        /// Uses the lower-case IdPlanfall spelling, as INotizen does.
        /// </summary>
        int IdPlanfall { get; set; }
        int IdVorgang { get; set; }
        int IdPerson { get; set; }
        /// <summary>
        /// IdVater, IdMutter and IdEhegatte are non-nullable ints, so a missing relative cannot be
        /// expressed as null. Every row carries some int in each of them, 0 on a fresh object.
        /// </summary>
        int IdVater { get; set; }
        int IdMutter { get; set; }
        int IdEhegatte { get; set; }
    }
}
