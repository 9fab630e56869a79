/*
 * Bindable properties of the estate-cost entry form. Each property is tied to a data element of
 * the project inventory and converted for binding by DataelementValueTypeConverter.
 */
using System;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.Framework.Dataelements;

namespace Torderel.DORVAFEN.UI.EFErbfallkosten
{
    public interface IEFErbfallkostenErfassungController
    {
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
        string Bezeichnung { get; set; }
        [Dataelement(30056, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
        ArtErbfallkosten ArtErbfallkosten { get; set; }
        [Dataelement(30014, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
        System.Nullable<decimal> Verkehrswert { get; set; }
    }
}
