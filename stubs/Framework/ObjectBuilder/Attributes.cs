// Stand-in for the framework's object builder attributes (Torderel.Framework.ObjectBuilder): they
// mark the constructor and the properties/parameters that Builder fills when an object is built
// or added to a work item.
using System;

namespace Torderel.Framework.ObjectBuilder
{
  /// <summary>What happens when a [Dependency] finds nothing in the work item.</summary>
  public enum NotPresentBehavior
  {
    CreateNew,
    ThrowException,
    // Further names the program's views use; they leave the member unset, except ThrowsException,
    // which throws like ThrowException.
    Ignore,
    DoNothing,
    NotSet,
    NotAuthorized,
    ThrowsException,
  }

  /// <summary>The constructor that Builder calls.</summary>
  [AttributeUsage(AttributeTargets.Constructor)]
  public sealed class InjectionConstructorAttribute : Attribute
  {
  }

  /// <summary>A member filled from the work item's items or services by its type.</summary>
  [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
  public sealed class DependencyAttribute : Attribute
  {
    public DependencyAttribute() { NotPresentBehavior = NotPresentBehavior.CreateNew; }

    public NotPresentBehavior NotPresentBehavior { get; set; }
  }

  /// <summary>Key of a registration in the work item's service collection.</summary>
  public sealed class DependencyResolutionLocatorKey
  {
    public DependencyResolutionLocatorKey(Type type, string id)
    {
      Type = type;
    }

    public Type Type { get; private set; }
  }
}
