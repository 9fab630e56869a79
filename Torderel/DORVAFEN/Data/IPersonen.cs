/*
 * Holds one person's master data per IdMandant. It stores the name fields, the birth date as text,
 * the IsMaennlich flag, and an optional Guid with its own optional timestamp.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="Personen", Alias="Personen")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IPersonen : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        int IdMandant { get; set; }
        /// <summary>
        /// A person is identified here by IdThePerson, not by the IdPerson column used in the
        /// case-level tables, so code that joins them must map one name to the other.
        /// </summary>
        int IdThePerson { get; set; }
        string Name { get; set; }
        string Vorname { get; set; }
        /// <summary>
        /// GebDatum is a string, so the type neither validates it nor sorts it as a date.
        /// </summary>
        string GebDatum { get; set; }
        short IsMaennlich { get; set; }
        /// <summary>
        /// SddguId and SddAbgleichdatum are both nullable and independent; the contract does not
        /// require one to be set when the other is.
        /// </summary>
        global::System.Nullable<global::System.Guid> SddguId { get; set; }
        global::System.Nullable<global::System.DateTime> SddAbgleichdatum { get; set; }
    }
}
