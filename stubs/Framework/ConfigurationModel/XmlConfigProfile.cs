// Stand-in for the framework's configuration profile (Torderel.Framework.ConfigurationModel): the
// XML configuration file an application is started with.
namespace Torderel.Framework.ConfigurationModel
{
  public class XmlConfigProfile
  {
    public XmlConfigProfile(string fileName)
    {
    }
  }
}
