/*
 * Answers identity and permission questions for the current user from a NukoPrincipal and the
 * injected authorization service. The principal is taken from the thread once, at construction, so
 * the name properties reflect the user at that moment. IsFunctionAllowed checks one function's
 * resource URI, but only for matching component ids. IsDorvafenProgrammstartOk decides program start
 * from two role checks combined under the application's default policy.
 */
using Torderel.Framework;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;

namespace Torderel.DORVAFEN.Basis
{
    using System.Threading;
    using Torderel.Framework.Security;
    using Torderel.Framework.Security.Authorization;

    /// <summary>
	/// Implementierung des NukoManager
	/// </summary>
	[Service(typeof(INukoManager))]
	public class NukoManager : INukoManager
	{
		#region Fields (3)

		private readonly IAuthorizationService authorizationService;
		private readonly NukoPrincipal nukoPrincipal;
        private readonly ISecurityManager _securityManager;

		#endregion Fields

		#region Constructors (1)

		[InjectionConstructor]
		public NukoManager([ServiceDependency] IAuthorizationService authorizationService, [ServiceDependency] ISecurityManager securityManager)
		{
			// The "as" cast yields null for any other principal type, and the name properties use
			// it without a check. A NukoPrincipal must therefore be on the thread before this
			// service is built.
			nukoPrincipal = Thread.CurrentPrincipal as NukoPrincipal;
			this.authorizationService = authorizationService;
			_securityManager = securityManager;
		}

		#endregion Constructors

		#region Properties (3)

		public string NukoUserFirstName
		{
			get
			{
				return nukoPrincipal.Identity.FirstName;
			}
		}

		public string NukoUserLastName
		{
			get
			{
				return nukoPrincipal.Identity.LastName;
			}
		}

		public string NukoUserName
		{
			get
			{
			    // With first name "A" and last name "B" the result is "A B". With an empty first
			    // name it is just "B", and with an empty last name just "A". If both are empty,
			    // the result is the empty last name.
			    if (string.IsNullOrEmpty(NukoUserFirstName))
			    {
			        return NukoUserLastName;
			    }
			    if (string.IsNullOrEmpty(NukoUserLastName))
			    {
			        return NukoUserFirstName;
			    }
			    return NukoUserFirstName + " " + NukoUserLastName;
			}
		}

		#endregion Properties

		#region Methods (2)

		// Public Methods (2)

		public bool IsFunctionAllowed(string compId, string nukoFunction)
		{
			Guard.ArgumentNotNull(compId, "compId");
            
            // Component ids not containing "WV001" get false without any authorization query.
            var isFunctionAllowed = false;
			// Hole die Nukoinfos aus dem ClientSDK, wenn Applikation mit Nuko-Integration (Vanilla-Kern) gestartet wird.
			if (compId.Contains("WV001"))
			{
                //Nachladen PROA-Berechtigungen, fehlt im ClientSDK-Code
                _securityManager.ExtendPrincipal(compId, "", "1.0", AuthorizationEntryScope.Both);

				// The resource URI is built from the function and the component, and IsAllowed
				// decides the result.
				var res = new ResourceInfo { ResourceIdentifier = authorizationService.GenerateResourceUriFromRole(nukoFunction, compId) };
				isFunctionAllowed = authorizationService.IsAllowed(res);
			}
			return isFunctionAllowed;
		}

		public bool IsDorvafenProgrammstartOk(string componentId, int beraternummer, int mandantnummer)
		{
			var isStartOk = false;
			// Both descriptors share the adviser and client numbers and differ only in their first
			// argument.
			var clientDescriptor0000 = new ConsultantClientDescriptor("0000", beraternummer, mandantnummer);
			var clientDescriptor0001 = new ConsultantClientDescriptor("0001", beraternummer, mandantnummer);
			var rolleSA = NukoHelper.GenerateResourceUriFromRole(clientDescriptor0000.Role, componentId);
			var rolleRA = NukoHelper.GenerateResourceUriFromRole(clientDescriptor0001.Role, componentId);
			var resSA = ResourceInfo.CreateResourceInfoForOrdinalResourceRequest(componentId, rolleSA, clientDescriptor0000, null);
			var resRA = ResourceInfo.CreateResourceInfoForOrdinalResourceRequest(componentId, rolleRA, clientDescriptor0001, null);
			var resAu = ResourceInfo.CreateResourceInfoForApplicationRequest(componentId);
			// The policy and both role checks are queried before any decision is made.
			var policyAu = authorizationService.GetPolicies(resAu);
			var hasRA = authorizationService.IsAllowed(resRA);
			var hasSA = authorizationService.IsAllowed(resSA);
			// Under a default policy of Deny, both roles are required; otherwise either role is
			// enough. For example, with hasRA true and hasSA false, the result is false under Deny
			// and true otherwise.
			if (policyAu.DefaultAuthorizationState == AuthorizationState.Deny)
			{
				if (hasRA && hasSA)
				{
					// Beide Rollen erforderlich.
					isStartOk = true;
				}
			}
			else
			{
				if (hasRA)
				{
					isStartOk = true;
				}
				if (hasSA)
				{
					isStartOk = true;
				}
			}
			return isStartOk;
		}

		#endregion Methods
	}
}
