/*
 * Models one SchNiessbrauch entry. It holds the shared asset block plus a Jahreswert and a
 * Vervielfaeltiger, the ids and capital values for up to two entitled parties, the ArtBelastGgst
 * code, and the Mitunternehmer, share and administrative-asset columns that it shares with
 * ISchSonstErwerb.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="SchNiessbrauch", Alias="SchNiessbrauch")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface ISchNiessbrauch : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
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
        /// <summary>
        /// Jahreswert and Vervielfaeltiger are separate nullable decimals, and no product of the
        /// two is stored among these columns.
        /// </summary>
        global::System.Nullable<decimal> Jahreswert { get; set; }
        global::System.Nullable<decimal> Vervielfaeltiger { get; set; }
        global::System.Nullable<int> IdBeguenst { get; set; }
        /// <summary>
        /// IdBewert is non-nullable here, while IdBerecht2, KapWertBerecht1 and KapWertBerecht2 are
        /// nullable. A second entitled party is therefore optional.
        /// </summary>
        int IdBewert { get; set; }
        global::System.Nullable<int> IdBerecht2 { get; set; }
        global::System.Nullable<decimal> KapWertBerecht1 { get; set; }
        global::System.Nullable<decimal> KapWertBerecht2 { get; set; }
        int ArtBelastGgst { get; set; }
        /// <summary>
        /// MitunternehmerNB1, MitunternehmerNB2 and MitunternehmerAE are nullable shorts, so each
        /// can be left empty on its own.
        /// </summary>
        global::System.Nullable<short> MitunternehmerNB1 { get; set; }
        global::System.Nullable<short> MitunternehmerNB2 { get; set; }
        global::System.Nullable<short> MitunternehmerAE { get; set; }
        global::System.Nullable<decimal> WertAnteil { get; set; }
        /// <summary>
        /// IsVerwaltVermGr50Proz is a non-nullable short flag and JungesVerwaltVerm is an optional
        /// amount; the contract does not link the two.
        /// </summary>
        short IsVerwaltVermGr50Proz { get; set; }
        global::System.Nullable<decimal> JungesVerwaltVerm { get; set; }
    }
}
