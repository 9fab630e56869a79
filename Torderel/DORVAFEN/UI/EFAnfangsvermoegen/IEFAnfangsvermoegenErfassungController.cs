/*
 * Bindable properties of the initial-asset entry form. Each property is tied to a data element id
 * of the project inventory and converted for binding by DataelementValueTypeConverter.
 */
using System.ComponentModel;
using Torderel.Framework.Dataelements;

namespace Torderel.DORVAFEN.UI.EFAnfangsvermoegen
{
    public interface IEFAnfangsvermoegenErfassungController
    {
        /// <summary>
        /// Nullable, so an empty amount field stays distinct from an entered zero.
        /// </summary>
        [Dataelement( 30015, "Torderel.DORVAFEN.DEProjectInventory" )]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        decimal? Verkehrswert { get; set; }
        [Dataelement( 20, "Torderel.DORVAFEN.DEProjectInventory" )]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        string Bezeichnung { get; set; }
        [Dataelement( 2136, "Torderel.DORVAFEN.DEProjectInventory" )]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        string Notiz {get; set; }
        /// <summary>
        /// Nullable like the market value, so an empty field is kept apart from zero.
        /// </summary>
        [Dataelement( 30015, "Torderel.DORVAFEN.DEProjectInventory" )]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        decimal? WertBeiBeginnZugewinngemeinschaft { get; set; }
    }
}
