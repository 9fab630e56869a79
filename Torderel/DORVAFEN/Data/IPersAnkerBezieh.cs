/*
 * Holds one PersAnkerBezieh row per IdPerson within an IdMandant, IdPlanFall and IdVorgang. Each
 * row carries relation codes, several shares each split into a Zaehler column and a Nenner column,
 * and waiver flags.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="PersAnkerBezieh", Alias="PersAnkerBezieh")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IPersAnkerBezieh : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        int IdMandant { get; set; }
        int IdPlanFall { get; set; }
        int IdVorgang { get; set; }
        int IdPerson { get; set; }
        short ArtBeziehung { get; set; }
        /// <summary>
        /// Each share is a fraction built from two int columns. For example, GesQuoteZaehler 1 and
        /// GesQuoteNenner 4 give 0.25, but only if you cast to decimal before dividing, because int
        /// division gives 0. The Nenner must also be nonzero, which the int type does not ensure.
        /// </summary>
        int GesQuoteZaehler { get; set; }
        int GesQuoteNenner { get; set; }
        /// <summary>
        /// PflichtQuZaehler is non-nullable but PflichtQuNenner is nullable, so a numerator can
        /// exist with no denominator. Check HasValue before dividing.
        /// </summary>
        int PflichtQuZaehler { get; set; }
        global::System.Nullable<int> PflichtQuNenner { get; set; }
        /// <summary>
        /// The Wunsch and Erbverzicht pairs are fully nullable, and a null in either half leaves
        /// that share undefined.
        /// </summary>
        global::System.Nullable<int> WunschQuZaehler { get; set; }
        global::System.Nullable<int> WunschQuNenner { get; set; }
        short ArtBeziehungLang { get; set; }
        short IsAusschlagung { get; set; }
        short IsBeschwert { get; set; }
        short ArtVerzicht { get; set; }
        short IsPflichtteilsverzicht { get; set; }
        global::System.Nullable<int> ErbverzichtZaehler { get; set; }
        global::System.Nullable<int> ErbverzichtNenner { get; set; }
        /// <summary>
        /// IdAnkerPerson is nullable here, whereas IPlanFall stores a non-nullable IdAnkerPerson.
        /// </summary>
        global::System.Nullable<int> IdAnkerPerson { get; set; }
    }
}
