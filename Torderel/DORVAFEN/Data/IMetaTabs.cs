/*
 * Describes one MetaTabs metadata row, which gives a table id its name BezTabelle and its
 * classification codes. It shares the IdTabelle column with IMetaDDSFelder.
 */
namespace Torderel.DORVAFEN.Data
{
    [global::Torderel.Framework.Data.DataObjects.DbInfoAttribute(TableName="MetaTabs", Alias="MetaTabs")]
    [global::System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public interface IMetaTabs : global::Torderel.Framework.Data.DataObjects.IDataObject, global::Torderel.Framework.Extenders.IExtendable, global::System.ComponentModel.ITypedList, global::System.ComponentModel.ICustomTypeDescriptor, global::System.ICloneable, global::Torderel.Framework.Data.DataObjects.IDataObjectTransactionTarget, global::System.Runtime.Serialization.ISerializable, global::System.IDisposable, global::System.ComponentModel.INotifyPropertyChanged, global::Torderel.Framework.Data.DataObjects.IDataObjectEditableObject, global::System.ComponentModel.ISupportInitialize, global::Torderel.Framework.Data.DataObjects.IValidateable
    {
        /// <summary>
        /// IdTabelle is a short, so ids range from -32768 to 32767.
        /// </summary>
        short IdTabelle { get; set; }
        string BezTabelle { get; set; }
        short ArtDds { get; set; }
        /// <summary>
        /// ArtKontext is the only nullable column. ArtDds and IsVM always hold a short value, 0 on
        /// a fresh object.
        /// </summary>
        global::System.Nullable<short> ArtKontext { get; set; }
        short IsVM { get; set; }
    }
}
