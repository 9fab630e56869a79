/*
 * Declares the IVorerwerbeTransportable record: the shared identity and value block plus
 * IdSchenker, DatumSchenkung, several optional amounts, IdAusVorgang and ArtBeziehung.
 */
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IVorerwerbeTransportable : ITransportData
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
        int? IdSchenker { get; set; }
        /// <summary>
        /// DatumSchenkung is a string, so comparing or ordering dates needs parsing with a format
        /// the callers agree on; the interface fixes none.
        /// </summary>
        string DatumSchenkung { get; set; }
        short IsVorempfang { get; set; }
        decimal? EntrichteteSteuer { get; set; }
        decimal? StwVorerwerb { get; set; }
        /// <summary>
        /// IdAusVorgang is not nullable, unlike IdSchenker, so every record carries some int here.
        /// </summary>
        int IdAusVorgang { get; set; }
        decimal? Verbrauch131a { get; set; }
        decimal? Verbrauch131b { get; set; }
        string Gegenstand { get; set; }
        short ArtBeziehung { get; set; }
    }
}
