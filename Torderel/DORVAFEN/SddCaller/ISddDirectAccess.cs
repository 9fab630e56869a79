/*
 * Marks SddDirectAccess, whose reads of a client record (MandantRequest, AddressatRequest) are
 * static and are called through the class.
 */
namespace Torderel.DORVAFEN.SddCaller
{
    public interface ISddDirectAccess
    {
    }
}
