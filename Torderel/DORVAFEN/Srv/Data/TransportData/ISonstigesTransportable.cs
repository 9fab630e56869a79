/*
 * Declares only the identity and value block shared by the asset records. StWert and VKWert cannot
 * be null, so an absent amount cannot be told apart from 0.
 */
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface ISonstigesTransportable : ITransportData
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
