// Stand-in for the framework's service injection attribute (Torderel.Framework.ServiceModel).
using System;

namespace Torderel.Framework.ServiceModel
{
  /// <summary>A constructor parameter or property filled with the service of its type.</summary>
  [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
  public sealed class ServiceDependencyAttribute : Attribute
  {
  }
}
