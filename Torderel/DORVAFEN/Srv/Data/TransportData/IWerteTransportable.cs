/*
 * Declares the IWerteTransportable record: one decimal Wert keyed by IdMain, IdSub, IdBewertung
 * and IdEF. Its Waehrung and QuellWaehrung are int, wider than the short Waehrung of the other
 * records.
 */
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IWerteTransportable : ITransportData
    {
        int IdRecSet { get; set; }
        int IdMandant { get; set; }
        int IdWert { get; set; }
        int IdMain { get; set; }
        int IdSub { get; set; }
        int IdBewertung { get; set; }
        decimal Wert { get; set; }
        int IdEF { get; set; }
        int Waehrung { get; set; }
        int QuellWaehrung { get; set; }
        short IsBenutzererfasst { get; set; }
    }
}
