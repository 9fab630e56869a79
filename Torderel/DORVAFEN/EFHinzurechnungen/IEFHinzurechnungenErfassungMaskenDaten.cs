/*
 * Mask data: a nullable date, value and two price indexes, its own Notiz, and a read-only
 * IndizierterWert.
 */
using System;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFHinzurechnungen
{
    public interface IEFHinzurechnungenErfassungMaskenDaten : IEFCommonData
    {
        DateTime? Datum { get; set; }
        decimal? WertBeiZurechnung { get; set; }

        decimal? PreisIndex { get; set; }

        decimal? PreisIndexEnde { get; set; }

        /// <summary>
        /// Hides IEFCommonData's Notiz for callers typed to this interface.
        /// </summary>
        new string Notiz { get; set; }
        
        decimal? Verkehrswert { get; set; }
        /// <summary>
        /// Indizierte Werte entsprechend des hinterlegte Werts des Verbraucherpreises
        /// </summary>
        decimal IndizierterWert { get; }
    }
}
