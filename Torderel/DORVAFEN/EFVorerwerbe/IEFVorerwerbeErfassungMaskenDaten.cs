/*
 * Entry form data for a prior acquisition: the BezGegenstand text, amounts as decimal?,
 * ZeitpunktZuwendung and ArtBeziehung tagged as data elements and converted by
 * DataelementValueTypeConverter, plus Verbrauch13Abs1A and Verbrauch13Abs1B.
 */
using System;
using Torderel.Framework.Dataelements;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Basis.Definitions;
using System.ComponentModel;

namespace Torderel.DORVAFEN.EFVorerwerbe
{
    /// <summary>
    /// Contract für Erfassungsmaske Vorerwerbe
    /// </summary>
    public interface IEFVorerwerbeErfassungMaskenDaten : IEFCommonData
    {
        #region Properties

        decimal? Steuerwert { get; set; }

        decimal? Verkehrswert { get; set; }

        string BezGegenstand { get; set; }

        /// <summary>
        /// A plain DateTime always holds some date; there is no null to show that no date was
        /// entered.
        /// </summary>
        [Dataelement(20010, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        DateTime ZeitpunktZuwendung { get; set; }

        [Dataelement(30057, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        BeziehungZuAnkerperson ArtBeziehung { get; set; }

        decimal? SteuerwertVorerwerb { get; set; }

        decimal? Verbrauch13Abs1A { get; set; }

        decimal? Verbrauch13Abs1B { get; set; }
        #endregion
    }
}
