/*
 * Extends ITransportData with a calculation's kind, status, version and inputs, all held as
 * strings.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface ISchnellrechnerTransportable : ITransportData
    {
        string ArtBerechnung { get; set; }
        string BerechnungenStatus { get; set; }
        string BerechnungsVersion { get; set; }
        string Eingabewerte { get; set; }
        int IdAblage { get; set; }
        /// <summary>
        /// Both are nullable, so a record may carry no Kalenderjahr or MdtNummer.
        /// </summary>
        Nullable<short> Kalenderjahr { get; set; }
        Nullable<int> MdtNummer { get; set; }
        string MdtNachname { get; set; }
        string MdtVorname { get; set; }
    }
}
