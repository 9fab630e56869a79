/*
 * Bindable properties of the addition entry form. Each property is tied to a data element of
 * the project inventory and converted for binding by DataelementValueTypeConverter.
 */
using System;
using System.ComponentModel;
using Torderel.Framework.Dataelements;

namespace Torderel.DORVAFEN.UI.EFHinzurechnungen
{
    /// <summary>
    /// Six properties have setters; PreisIndexEnde and IndizierterWert have only getters, so a
    /// binding can show them but cannot write edits back through this interface.
    /// </summary>
    public interface IEFHinzurechnungenErfassungController
    {
        [DataelementAttribute(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        string Bezeichnung { get; set; }
        /// <summary>
        /// Uses data element 30015, the same element as IndizierterWert below.
        /// </summary>
        [DataelementAttribute(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        decimal? WertBeiZurechnung { get; set; }
        /// <summary>
        /// Nullable, so the form can bind an empty date; DatumErrorText of the addition validation
        /// takes the same DateTime? type.
        /// </summary>
        [DataelementAttribute(20010, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        DateTime? Datum { get; set; }
        /// <summary>
        /// PreisIndex and PreisIndexEnde share data element 30058, but only PreisIndex can be set.
        /// </summary>
        [DataelementAttribute(30058, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        decimal? PreisIndex { get; set; }
        [DataelementAttribute(30058, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        decimal? PreisIndexEnde { get; }
        [DataelementAttribute(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        decimal? IndizierterWert { get; }
        [DataelementAttribute(2136, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        string Notiz { get; set; }
        /// <summary>
        /// Uses data element 30014, as Verkehrswert does in the estate-cost form, and its value is
        /// checked by VerkehrswertErrorText of the addition validation.
        /// </summary>
        [DataelementAttribute(30014, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        decimal? Verkehrswert { get; set; }
    }
}
