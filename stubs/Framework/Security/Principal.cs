// Stand-in for the framework's sign-in (Torderel.Framework.Security): the signed-in user as
// NukoPrincipal/NukoIdentity on Thread.CurrentPrincipal. The maker's user directory is not here:
// the stand-in signs in the operating system account (its name is the last name, the first name
// stays empty). The security manager adds no rights to the principal (the authorization service
// refuses every request).
using System;
using System.Security.Principal;
using System.Threading;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.Security
{
  /// <summary>Which rights ExtendPrincipal loads.</summary>
  public enum AuthorizationEntryScope
  {
    ApplicationFull,
    Both,
  }

  public class NukoIdentity : GenericIdentity
  {
    public NukoIdentity(string name, string firstName, string lastName) : base(name, "Nuko")
    {
      FirstName = firstName;
      LastName = lastName;
    }

    public string FirstName { get; private set; }

    public string LastName { get; private set; }
  }

  public class NukoPrincipal : GenericPrincipal
  {
    public NukoPrincipal(NukoIdentity identity) : base(identity, new string[0])
    {
    }

    public new NukoIdentity Identity { get { return (NukoIdentity)base.Identity; } }

    /// <summary>The principal of the operating system account.</summary>
    internal static NukoPrincipal ForCurrentAccount()
    {
      var user = System.Environment.UserName;
      return new NukoPrincipal(new NukoIdentity(user, string.Empty, user));
    }
  }

  public interface IAuthenticationService
  {
    /// <summary>Signs the user in and puts the principal on the thread.</summary>
    void Authenticate();
  }

  public interface ISecurityManager
  {
    bool IsActive { get; }

    IPrincipal CreatePrincipal(bool withIdentity, bool withRights);

    void ExtendPrincipal(string componentId, string componentPart, string componentVersion, AuthorizationEntryScope scope);
  }

  [Service(typeof(IAuthenticationService))]
  public class AuthenticationService : IAuthenticationService
  {
    public void Authenticate()
    {
      if (!(Thread.CurrentPrincipal is NukoPrincipal)) Thread.CurrentPrincipal = NukoPrincipal.ForCurrentAccount();
    }
  }

  [Service(typeof(ISecurityManager))]
  public class SecurityManager : ISecurityManager
  {
    public bool IsActive { get { return Thread.CurrentPrincipal is NukoPrincipal; } }

    public IPrincipal CreatePrincipal(bool withIdentity, bool withRights)
    {
      var current = Thread.CurrentPrincipal as NukoPrincipal;
      return current ?? NukoPrincipal.ForCurrentAccount();
    }

    /// <summary>No rights are granted by the stand-in.</summary>
    public void ExtendPrincipal(string componentId, string componentPart, string componentVersion, AuthorizationEntryScope scope)
    {
      if (componentId == null) throw new ArgumentNullException("componentId");
    }
  }
}
