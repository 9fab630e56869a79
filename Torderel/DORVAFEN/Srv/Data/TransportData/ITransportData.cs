/*
 * Marks a data container whose values are handed between the service side and the screens.
 */
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Kennzeichnet ein Transport-Objekt.
    /// </summary>
    public interface ITransportData
    {
    }
}
