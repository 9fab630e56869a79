/*
 * Declares the ISonstWertPapTransportable record: the shared identity and value block, IsAusland,
 * then nullable fields that stay null until entered. The SuppressMessage attribute only silences
 * the analyzer's casing rule for the WertPap compound.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "WertPap")]
    public interface ISonstWertPapTransportable : ITransportData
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
        short IsAusland { get; set; }
        string DatAenderung { get; set; }
        Int16? ArtWertpap { get; set; }
        Int16? IsBewertBewG { get; set; }
        decimal? Anzahl { get; set; }
        decimal? Nennwert { get; set; }
        decimal? Stueckzins { get; set; }
        int IdBewert { get; set; }
        Int16? IsInlandP121 { get; set; }
        /// <summary>
        /// Here both parts of the share are nullable, unlike in ISchuldenTransportable. A null or
        /// zero AnteilNenner must be handled before any division.
        /// </summary>
        int? AnteilZaehler { get; set; }
        int? AnteilNenner { get; set; }
    }
}
