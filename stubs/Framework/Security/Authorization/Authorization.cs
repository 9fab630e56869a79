// Stand-in for the framework's authorization (Torderel.Framework.Security.Authorization): resource
// requests (an application or a record described by a descriptor) and the authorization service
// that answers them. The maker's rights server is not here: the service refuses every request and
// its policies deny by default; the program's own checks stay in force.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.Security.Authorization
{
  public enum AuthorizationState
  {
    Deny,
  }

  public enum AuthorizationEntryDataType
  {
    CustomVisualStudio,
  }

  public enum SegmentType
  {
    RangeNumeric,
  }

  /// <summary>One segment of a descriptor: its type and length.</summary>
  public class SegmentDescriptor
  {
    public SegmentDescriptor(SegmentType type, int length)
    {
      Type = type;
      Length = length;
    }

    public SegmentType Type { get; private set; }

    public int Length { get; private set; }
  }

  /// <summary>The text form of a descriptor: the role and its segments, separated by '#'.</summary>
  public class DescriptorString
  {
    public string Value { get; private set; }

    public override string ToString() { return Value; }
  }

  /// <summary>Describes a record a right is asked for: a role and fixed-length segments.</summary>
  public abstract class DescriptorBase
  {
    public string Role { get; private set; }

    public IList<string> Elements { get; private set; }

    protected void Init(SegmentDescriptor[] types, DescriptorString data)
    {
      var parts = (data == null ? string.Empty : data.Value).Split('#');
      Init(types, parts[0], parts.Skip(1).ToArray());
    }

    protected void Init(SegmentDescriptor[] types, string role, string[] elements)
    {
      if (elements.Length != types.Length) throw new ArgumentException("The descriptor needs " + types.Length + " segments.", "elements");
      for (var i = 0; i < types.Length; i++)
      {
        if (elements[i].Length > types[i].Length || (types[i].Type == SegmentType.RangeNumeric && !elements[i].All(char.IsDigit)))
          throw new ArgumentException("Segment " + i + " does not fit its descriptor.", "elements");
      }
      Role = role;
      Elements = elements.ToList();
    }
  }

  /// <summary>A consultant's client: role, consultant number and client number.</summary>
  public class ConsultantClientDescriptor : DescriptorBase
  {
    private static readonly SegmentDescriptor[] Types = { new SegmentDescriptor(SegmentType.RangeNumeric, 10), new SegmentDescriptor(SegmentType.RangeNumeric, 10) };

    public ConsultantClientDescriptor(string role, int consultantNumber, int clientNumber)
    {
      Init(Types, role, new[] { consultantNumber.ToString(CultureInfo.InvariantCulture), clientNumber.ToString(CultureInfo.InvariantCulture) });
    }
  }

  /// <summary>Creates descriptors of registered types by key.</summary>
  public sealed class DescriptorFactory
  {
    private static readonly DescriptorFactory instance = new DescriptorFactory();
    private readonly Dictionary<string, KeyValuePair<AuthorizationEntryDataType, Type>> types = new Dictionary<string, KeyValuePair<AuthorizationEntryDataType, Type>>();

    public static DescriptorFactory Instance { get { return instance; } }

    public void Register(AuthorizationEntryDataType dataType, Type descriptorType, string key)
    {
      if (!typeof(DescriptorBase).IsAssignableFrom(descriptorType)) throw new ArgumentException("A descriptor type must derive from DescriptorBase.", "descriptorType");
      lock (types) types[key] = new KeyValuePair<AuthorizationEntryDataType, Type>(dataType, descriptorType);
    }
  }

  public static class NukoHelper
  {
    /// <summary>The resource address of a role of a component.</summary>
    public static Uri GenerateResourceUriFromRole(string role, string componentId)
    {
      return new Uri("nuko://" + Uri.EscapeDataString(componentId) + "/" + Uri.EscapeDataString(role ?? string.Empty));
    }
  }

  /// <summary>What a right is asked for: a component, a resource and optionally a record.</summary>
  public class ResourceInfo
  {
    public Uri ResourceIdentifier { get; set; }

    public static ResourceInfo CreateResourceInfoForApplicationRequest(string componentId)
    {
      return new ResourceInfo { ResourceIdentifier = NukoHelper.GenerateResourceUriFromRole(string.Empty, componentId) };
    }

    public static ResourceInfo CreateResourceInfoForOrdinalResourceRequest(string componentId, Uri resource, DescriptorBase descriptor)
    {
      return CreateResourceInfoForOrdinalResourceRequest(componentId, resource, descriptor, null);
    }

    public static ResourceInfo CreateResourceInfoForOrdinalResourceRequest(string componentId, Uri resource, DescriptorBase descriptor, object context)
    {
      return new ResourceInfo { ResourceIdentifier = resource };
    }
  }

  public class AuthorizationPolicy
  {
    public AuthorizationState DefaultAuthorizationState { get; set; }
  }

  public interface IAuthorizationService
  {
    bool IsAllowed(ResourceInfo resource);

    AuthorizationPolicy GetPolicies(ResourceInfo resource);

    Uri GenerateResourceUriFromRole(string role, string componentId);
  }

  /// <summary>Refuses every request.</summary>
  [Service(typeof(IAuthorizationService))]
  public class AuthorizationService : IAuthorizationService
  {
    public bool IsAllowed(ResourceInfo resource)
    {
      if (resource == null) throw new ArgumentNullException("resource");
      return false;
    }

    public AuthorizationPolicy GetPolicies(ResourceInfo resource)
    {
      return new AuthorizationPolicy { DefaultAuthorizationState = AuthorizationState.Deny };
    }

    public Uri GenerateResourceUriFromRole(string role, string componentId)
    {
      return NukoHelper.GenerateResourceUriFromRole(role, componentId);
    }
  }
}
