/*
 * Exposes shared host services by pulling each from the root work item's service collection the
 * first time its property is read and keeping it in a static field for later reads. Reads before
 * Initialize, while the root work item is null, return null and leave the cache empty, so a later
 * read retries. The getters take no lock, so two threads reading at once may both perform the
 * lookup.
 */
using Torderel.ConfigDB;
using Torderel.Framework.PresentationModel.Skinning;
using Torderel.Framework.Security;
using Torderel.Framework.Security.Authorization;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.Interop
{
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal class SOLVERIAServices : SOLVERIAServiceBase
    {
        /// <summary>
        /// Each cache is written only by its matching property and never cleared, so it keeps its
        /// value after TerminateSolveriaAccess.
        /// </summary>
        private static ITypeCatalog typeCatalog;
        
        private static ISkinningManager skinningManager;

        private static IConfigDBManager configDbManager;

        private static ISecurityManager securityManager;
        
		private static IAuthorizationService authorizationService;
        
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static ITypeCatalog TypeCatalog
        {
            get 
            {
                // Only a read made while a root work item exists queries the collection; a null
                // result is not kept and is queried again on the next read.
                if (typeCatalog == null && SOLVERIAServiceBase.RootWorkItem != null)
                    typeCatalog = RootWorkItem.Services.Get<ITypeCatalog>();
                return typeCatalog;
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static ISkinningManager SkinningManager
        {
            get 
            {
                if (skinningManager == null && SOLVERIAServiceBase.RootWorkItem != null)
                    skinningManager = RootWorkItem.Services.Get<ISkinningManager>();
                return skinningManager;
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static IConfigDBManager ConfigDbManager
        {
            get 
            {
                if (configDbManager == null && SOLVERIAServiceBase.RootWorkItem != null)
                    configDbManager = RootWorkItem.Services.Get<IConfigDBManager>();
                return configDbManager;
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static ISecurityManager SecurityManager
        {
            get 
            {
                if (securityManager == null && SOLVERIAServiceBase.RootWorkItem != null)
                    securityManager = RootWorkItem.Services.Get<ISecurityManager>();
                return securityManager;
            }
        }
        
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal static IAuthorizationService AuthorizationService
        {
            get 
            {
				if (authorizationService == null && SOLVERIAServiceBase.RootWorkItem != null)
                {
					authorizationService = SOLVERIAServiceBase.RootWorkItem.Services.Get<IAuthorizationService>();
					// The service is stored before Authenticate runs, so authentication happens
					// once per cache fill; if Authenticate throws, the service stays cached and
					// later reads return it without authenticating.
					SOLVERIAServiceBase.RootWorkItem.Services.Get<IAuthenticationService>().Authenticate();
                }
				return authorizationService;
            }
        }
    }
}
