/*
 * Bindable properties of the insurance and annuity entry form. Each property is tied to a data element of
 * the project inventory and converted for binding by DataelementValueTypeConverter.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.Framework.Dataelements;

namespace Torderel.DORVAFEN.UI.EFVersicherungenRenten
{
    /// <summary>
    /// Bindable values of the insurance and annuity entry form; the validation contract
    /// IEFVersicherungenRentenValidation takes the same values to produce the error texts of these
    /// fields.
    /// </summary>
    public interface IEFVersicherungenRentenErfassungController
    {
        [Dataelement(DEProjectInventory.Bezeichnung)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        string Bezeichnung { get; set; }
        [Dataelement(DEProjectInventory.Bezeichnung)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        string Versicherungsnummer { get; set; }
        [Dataelement(DEProjectInventory.ArtDesAnspruchs)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        ArtDesAnspruchs ArtDesAnspruchs { get; set; }
        /// <summary>
        /// Nullable, so an empty field stays null instead of zero; SteuerwertErrorText and
        /// VerkehrswertErrorText of the validation contract take decimal? as well.
        /// </summary>
        [Dataelement(DEProjectInventory.Steuerwert)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        decimal? Steuerwert { get; set; }
        [Dataelement(DEProjectInventory.Wert)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        decimal? Verkehrswert { get; set; }
        [Dataelement(DEProjectInventory.Wert)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        decimal? Jahreswert { get; set; }
        /// <summary>
        /// This flag and the entitled person's id are the two arguments of BerechtigterFehlt in the
        /// validation contract.
        /// </summary>
        [Dataelement(DEProjectInventory.Hinterbliebenenbezuege)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        bool Hinterbliebenenbezuege { get; set; }
    }
}
