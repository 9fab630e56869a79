/*
 * Declares the ISonstKGegenstTransportable record: the shared identity and value block plus two
 * short? codes and ProzSteuerbefreit. ProzSteuerbefreit is kept as a string, so any numeric
 * reading of it is left to its users.
 */
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface ISonstKGegenstTransportable : ITransportData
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
        string ProzSteuerbefreit { get; set; }
        short? IsInlandP121 { get; set; }
        short? ArtGgst { get; set; }
    }
}
