/*
 * Answers whether the current user may launch this component and whether they may open a given
 * client record, using the framework's security services. The constructor first registers the
 * client descriptor type with the descriptor factory and then extends the current principal with
 * this component's rights. This order guarantees both steps finish before either check can run.
 * Both checks build a resource description, ask the authorization service and trace the result.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Srv.Interop;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Security;
using Torderel.Framework.Security.Authorization;


namespace SrvComInterop.AuthorizationManagerDorvafen
{
    /// <summary>
    /// Manages the authorization
    /// </summary>
    internal class AuthorizationManagerDorvafen
    {
        /// <summary>
        /// This identifier is used for the descriptor registration, for loading rights and for both
        /// checks, so all of them must agree on it.
        /// </summary>
        private string componentId = "W0000213";

        /// <summary>
        /// Passed as the role when a client descriptor is built, and joined with componentId to
        /// form the registration key "W0000213#0101".
        /// </summary>
        private string lfdNrClient = "0101";

        /// <summary>
        /// Constructor of the AuthorizationManagerDorvafen class
        /// </summary>
        public AuthorizationManagerDorvafen()
        {
            this.RegisterCustomClientDescriptor();
            this.LoadComponentRights();
        }

        /// <summary>
        /// Registers the custom client descriptor at the withe-/ blacklist service.
        /// </summary>
        private void RegisterCustomClientDescriptor()
        {
            // Maps the key componentId + "#" + lfdNrClient to MandantenDescriptorDorvafen, so the
            // factory can create this descriptor type for that key.
            DescriptorFactory.Instance.Register(AuthorizationEntryDataType.CustomVisualStudio, typeof(MandantenDescriptorDorvafen), this.componentId + "#" + this.lfdNrClient);
        }

        /// <summary>
        /// Loads the component rights.
        /// </summary>
        private void LoadComponentRights()
        {
            string componentVersion;

            componentVersion = "5.0";

            // Adds this component's rights, version "5.0", to the current principal with full
            // application scope. The launch and client checks rely on these rights being loaded.
            SOLVERIAServices.SecurityManager.ExtendPrincipal(this.componentId, String.Empty, componentVersion,
              AuthorizationEntryScope.ApplicationFull);
        }

        /// <summary>
        /// Determines whether the application can be started.
        /// </summary>
        /// <returns>
        /// True when the user is allowed;
        /// otherwise, false
        /// </returns>
        internal bool IsApplicationLaunchAllowed()
        {
            using (var methodTrace = Tracer.TraceMethod(Level.Verbose, "Torderel.DORVAFEN.Srv.Interop", this))
            {
                // A launch check needs only the component identifier, not a particular record.
                var resourceInfo = ResourceInfo.CreateResourceInfoForApplicationRequest(this.componentId);

                bool isLaunchAllowed = SOLVERIAServices.AuthorizationService.IsAllowed(resourceInfo);
                Tracer.SetMethodReturnValue(methodTrace, "IsApplicationLaunchAllowed: " + isLaunchAllowed);
                return isLaunchAllowed;
            }
        }

        /// <summary>
        /// Determines whether the currently logged on user is allowed to access the specified client number.
        /// </summary>
        /// <param name="clientNumber">
        /// The client number.
        /// </param>
        /// <returns>
        /// <c>True</c> if the user may access this client; otherwise, <c>false</c> (access denied).
        /// </returns>
        internal bool IsClientAllowed(int clientNumber)
        {
            using (var methodTrace = Tracer.TraceMethod(Level.Verbose, "Torderel.DORVAFEN.Srv.Interop", this))
            {
                var nukoDescriptor = new MandantenDescriptorDorvafen(this.lfdNrClient, clientNumber);
                // The resource URI is built from the descriptor's role and the component
                // identifier. The descriptor itself is then passed along so that the check covers
                // the specific client number.
                Uri nukoResource = NukoHelper.GenerateResourceUriFromRole(nukoDescriptor.Role, this.componentId);
                var resourceInfo = ResourceInfo.CreateResourceInfoForOrdinalResourceRequest(this.componentId, nukoResource, nukoDescriptor);

                bool isAllowed = SOLVERIAServices.AuthorizationService.IsAllowed(resourceInfo);
                Tracer.SetMethodReturnValue(methodTrace, "IsClientAllowed: " + isAllowed);

                return isAllowed;
            }
        }


    }

    /// <summary>
    /// Represents the class for the common data object for client configuration
    /// </summary>
    public class MandantenDescriptorDorvafen : DescriptorBase
    {
        #region Static Fields

        /// <summary>
        /// The <see cref="SegmentDescriptor"/> array for type conversions.
        /// </summary>
        private static readonly SegmentDescriptor[] Types =
          {
             new SegmentDescriptor(SegmentType.RangeNumeric, 9) // Mandantennummer
          };

        #endregion Static Fields

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MandantenDescriptorDorvafen"/> class.
        /// </summary>
        /// <param name="data">
        /// The descriptor data.
        /// </param>
        public MandantenDescriptorDorvafen(DescriptorString data)
        {
            // Builds the descriptor from existing descriptor data, using the same single-segment
            // layout.
            this.Init(Types, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MandantenDescriptorDorvafen"/> class.
        /// </summary>
        /// <param name="role">
        /// The role or service unit.
        /// </param>
        /// <param name="clientNumber">
        /// The client number.
        /// </param>
        public MandantenDescriptorDorvafen(string role, int clientNumber)
        {
            // The "d9" format pads with leading zeros to at least nine digits, so 42 becomes
            // "000000042". Larger values keep all their digits, so 1234567890 stays ten characters
            // long.
            string[] elements =
            {
                string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:d9}", clientNumber)
            };

            this.Init(Types, role, elements);
        }
        #endregion Constructors and Destructors
    }
}
