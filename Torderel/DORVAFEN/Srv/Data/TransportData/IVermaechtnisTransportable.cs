/*
 * Declares the IVermaechtnisTransportable record: the shared identity and value block plus
 * Jahreswert, Vervielfaeltiger and two person ids.
 */
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IVermaechtnisTransportable : ITransportData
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
        decimal? Jahreswert { get; set; }
        /// <summary>
        /// IdBelasteter and IdBerecht are nullable, so either may be unset, while IdBewert and
        /// IsStundungP25 always carry a value.
        /// </summary>
        int? IdBelasteter { get; set; }
        int? IdBerecht { get; set; }
        int IdBewert { get; set; }
        decimal? Vervielfaeltiger { get; set; }
        short IsStundungP25 { get; set; }
    }
}
