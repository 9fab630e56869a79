/*
 * Bindable properties of the funeral-expense entry form. Each property is tied to a data element of
 * the project inventory and converted for binding by DataelementValueTypeConverter.
 */
using System;
using System.ComponentModel;
using Torderel.Framework.Dataelements;

namespace Torderel.DORVAFEN.UI.EFBesAufwendungen
{
    public interface IEFBesAufwendungenErfassungController
    {
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        string Bezeichnung { get; set; }
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        Nullable<decimal> Steuerwert { get; set; }
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        Nullable<decimal> Verkehrswert { get; set; }
    }
}
