/*
 * Mask data: nullable amounts for the current and Ersterwerb state, two nullable dates and a year
 * count.
 */
using System;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFMehrfacheErwerbe
{
    public interface IEFMehrfacheErwerbeErfassungMaskenDaten : IEFCommonData
    {

        decimal? Steuerwert { get; set; }

        decimal ?Verkehrswert { get; set; }

        decimal? VermAktuell { get; set; }

        decimal? SchuldenAktuell { get; set; }

        decimal? VermErsterwerb { get; set; }

        decimal? SteuerErsterwerb { get; set; }

        decimal? SchuldenErsterwerb { get; set; }

        DateTime? DatumErsterwerb { get; set; }

        DateTime? DatAenderung { get; set; }

        /// <summary>
        /// Not nullable, unlike the dates, so an unset count reads as 0.
        /// </summary>
        int AnzahlJahre { get; set; }

    }
}
