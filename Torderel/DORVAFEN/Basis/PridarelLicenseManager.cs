/*
 * Decides whether a component may run by asking the injected license manager's run-license
 * provider to allocate a license for it.
 */
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Licensing;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;

namespace Torderel.DORVAFEN.Basis
{
    [Service(typeof(IPridarelLicenseManager))]
    public class PridarelLicenseManager: IPridarelLicenseManager
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="licenseManager">LicenseManager injected from MicroKernel</param>
        [InjectionConstructor]
        public PridarelLicenseManager([ServiceDependency] ILicenseManager licenseManager)
        {
            this.licenseManager = licenseManager;
        }
         
        /// <summary>
        /// Allocates a run license for componentId, with an empty second FeatureKey part, and
        /// always hands it back through ref. If it is not allocated, errorInfo receives the
        /// license's error and false is returned; otherwise errorInfo is left unchanged.
        /// </summary>
        public bool LicenseCheckOk(string componentId, ref IRunLicense runLicense, ref ErrorInfo errorInfo)
        {
            bool retVal = true;
            IRunLicenseProvider licProv = licenseManager.GetRunLicenseProvider();
            FeatureKey fk = new FeatureKey(componentId, string.Empty);
            runLicense = licProv.Allocate(fk);
            if (!runLicense.IsAllocated)
            {
                errorInfo = runLicense.ErrorInfo;
                retVal = false;
                return retVal;                
            }
            return retVal;
        }

        /// <summary>
        /// Set once by the constructor.
        /// </summary>
        private ILicenseManager licenseManager;

    }
}
