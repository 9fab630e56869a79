/*
 * Carries a three-part version number, each part within the short range.
 */
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public interface IVERSIONTransportable : ITransportData
    {
        short Major { get; set; }
        short Minor { get; set; }
        short Revision { get; set; }
    }
}
