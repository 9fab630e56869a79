// Stand-in for the framework's service registration attribute (Torderel.Framework.PlugInModel):
// a class marked [Service(typeof(I))] is registered as service I of the root work item when the
// application loads its assemblies (see ApplicationModel.Application).
using System;

namespace Torderel.Framework.PlugInModel
{
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  public sealed class ServiceAttribute : Attribute
  {
    public ServiceAttribute(Type registerAs)
    {
      RegisterAs = registerAs;
    }

    public Type RegisterAs { get; private set; }
  }
}
