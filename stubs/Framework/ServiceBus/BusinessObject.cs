// Stand-in for the framework's service bus (Torderel.Framework.ServiceBus): the base of the data
// that an operation carries to a remote service.
namespace Torderel.Framework.ServiceBus
{
  public class BusinessObject
  {
  }
}
