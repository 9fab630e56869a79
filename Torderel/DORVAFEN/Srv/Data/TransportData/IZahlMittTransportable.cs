/*
 * Declares only the identity and value block shared by the asset records, the same member set as
 * ISonstigesTransportable.
 */
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IZahlMittTransportable : ITransportData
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
    }
}
