/*
 * Declares the IVersichTransportable record: the shared identity and value block plus optional
 * fields. Every extra field here is nullable, including IdBewert, which is a plain int in the
 * Vermaechtnis and securities records. So an unset id shows as null here rather than as 0.
 */
using System.Diagnostics.CodeAnalysis;


namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IVersichTransportable : ITransportData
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
        string DatAenderung { get; set; }
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId
            = "JahresWert")]
        decimal? JahresWert { get; set; }
        int? IdBewert { get; set; }
        short? IsInlandP121 { get; set; }
        short? ArtAnspruch { get; set; }
        short? IsSteuerpflichtig { get; set; }
        int? IdBeguenst { get; set; }
        string VersichNummer { get; set; }
    }
}
