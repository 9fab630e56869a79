/*
 * Describes one SchSonstErwerb entry. It holds the shared asset block, a Jahreswert, an
 * ArtSonstSchenkZuwendung code, and optional IdBerecht and IdBewert ids. It also has the same
 * Mitunternehmer, share and administrative-asset columns as ISchNiessbrauch, but with a single
 * MitunternehmerNB.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="SchSonstErwerb", Alias="SchSonstErwerb")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface ISchSonstErwerb : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        int IdRecSet { get; set; }
        int IdMandant { get; set; }
        int IdVermoegen { get; set; }
        short IsPauschalwert { get; set; }
        int IdGgst { get; set; }
        string Bezeich { get; set; }
        decimal StWert { get; set; }
        decimal VKWert { get; set; }
        short Waehrung { get; set; }
        string DatAenderung { get; set; }
        global::System.Nullable<decimal> Jahreswert { get; set; }
        /// <summary>
        /// ArtSonstSchenkZuwendung is a non-nullable int, so every entry always holds one, and the
        /// contract does not limit its range.
        /// </summary>
        int ArtSonstSchenkZuwendung { get; set; }
        global::System.Nullable<int> IdBerecht { get; set; }
        /// <summary>
        /// IdBewert is nullable here, unlike in ISchNiessbrauch and ISchVerpfWieNuLei where it is a
        /// plain int, so code shared by the three must handle null.
        /// </summary>
        global::System.Nullable<int> IdBewert { get; set; }
        global::System.Nullable<short> MitunternehmerNB { get; set; }
        global::System.Nullable<short> MitunternehmerAE { get; set; }
        global::System.Nullable<decimal> WertAnteil { get; set; }
        short IsVerwaltVermGr50Proz { get; set; }
        /// <summary>
        /// WertAnteil and JungesVerwaltVerm are nullable amounts, where null means "not entered",
        /// not 0.
        /// </summary>
        global::System.Nullable<decimal> JungesVerwaltVerm { get; set; }
    }
}
