/*
 * Declares what an ISchuldenTransportable record carries as ITransportData. It has the identity
 * and value block shared by the asset records, then Glaeubiger, a share pair and optional amounts
 * that stay null when no figure was given.
 */
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface ISchuldenTransportable : ITransportData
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
        string Glaeubiger { get; set; }
        /// <summary>
        /// Nothing here keeps AnteilNenner non-zero, so any division by it must guard against 0
        /// itself.
        /// </summary>
        int AnteilZaehler { get; set; }
        int AnteilNenner { get; set; }
        decimal? MitZushWohnteilLuF { get; set; }
        decimal? SchAufNichtLuF { get; set; }
        string SchuldBeschreibung { get; set; }
        decimal? DavonWohnVermietet { get; set; }
        decimal? DavonBV { get; set; }
    }
}
