/*
 * Builds layered tracing operation codes from a domain, an application, a component, a module and
 * a per-module number. Each abstract layer adds one level as a protected constant or enum. The
 * sealed module classes nest inside the last layer and derive from it, so they can reach all
 * inherited protected levels. Each module class has a private Create helper that fills in the
 * fixed levels and takes only the last number. Its static readonly codes are built when that class
 * is first initialized.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Diagnostics.RealTimeTracing;

namespace Torderel.DORVAFEN.Srv.Interop
{
    /// <summary>
    /// Represents the first level of OpCode-ID important for debugging. The second level will be the command line interface.
    /// </summary>
    public abstract class TopLevelOpCodes : IOPCodeDefinition
    {
        /// <summary>
        /// Every code below shares this domain as its first component.
        /// </summary>
        protected const OPDomain OpDomain = OPDomain.DORVAFEN;

        protected enum Application
        {
            None = 0,
            /// <summary>
            /// With None at 0, Client gets the value 1, and that value is the application level of
            /// every code here.
            /// </summary>
            Client
        };
    }
    
    /// <summary>
    /// Represents the second level of OpCode-ID important for debugging. The third level is not layered.
    /// </summary>
    public abstract class RttClientApplication : TopLevelOpCodes
    {
        /// <summary>
        /// Cast to int in every Create call, giving 1.
        /// </summary>
        protected const Application ApplicationClient = Application.Client;

        protected enum Component
        {
            None = 0,
            /// <summary>
            /// Follows None = 0, so the component level is 1.
            /// </summary>
            Interop
        };
    }

    /// <summary>
    /// Contains the third level of OpCode-IDs important for debugging. These are not layered but listed next to each other.
    /// </summary>
    public abstract class RttClientInteropComponent : RttClientApplication
    {
        protected const Component InteropComponent = Component.Interop;        
        #region Module

        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Module")]
        [SuppressMessage("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue")]
        protected enum Module
        {
            /// <summary>
            /// Numbering starts at 1 and has no zero member, so the module values are Creation 1,
            /// Startup 2, Execution 3, Termination 4 and Crosscut 5.
            /// </summary>
            Creation = 1,
            Startup,
            Execution,
            Termination,
            Crosscut
        };

        /// <summary>
        /// Module class for termination codes, whose module level is 4.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class RttTerminationModule : RttClientInteropComponent
        {
            private const Module TerminationModule = Module.Termination;

            /// <summary>
            /// For example, Create(2) for TerminateClient yields OPCode(DORVAFEN, 1, 1, 4, 2).
            /// </summary>
            private static OPCode Create(int code)
            {
                return new OPCode(OpDomain, (int)ApplicationClient, (int)InteropComponent, (int)TerminationModule, code);
            }

            // General
            public static readonly OPCode Default = Create(1);
            public static readonly OPCode TerminateClient = Create(2);
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class RttExecutionModule : RttClientInteropComponent
        {
            /// <summary>
            /// The field name is shared by every module class, but here it holds Execution, so
            /// these codes carry module level 3.
            /// </summary>
            private const Module TerminationModule = Module.Execution;

            private static OPCode Create(int code)
            {
                return new OPCode(OpDomain, (int)ApplicationClient, (int)InteropComponent, (int)TerminationModule, code);
            }

            // General
            public static readonly OPCode Default = Create(1);
            /// <summary>
            /// ExecuteOperation is (DORVAFEN, 1, 1, 3, 2), and ExecuteAuditScalingServiceStep differs
            /// only in its last part, 3.
            /// </summary>
            public static readonly OPCode ExecuteOperation = Create(2);
            public static readonly OPCode ExecuteAuditScalingServiceStep = Create(3);
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class RttStartupModule : RttClientInteropComponent
        {
            /// <summary>
            /// Startup gives module level 2.
            /// </summary>
            private const Module TerminationModule = Module.Startup;

            private static OPCode Create(int code)
            {
                return new OPCode(OpDomain, (int)ApplicationClient, (int)InteropComponent, (int)TerminationModule, code);
            }

            // General
            public static readonly OPCode Default = Create(1);
            /// <summary>
            /// Start here is (DORVAFEN, 1, 1, 2, 2), which stays distinct from Start in the creation
            /// module because the module level differs.
            /// </summary>
            public static readonly OPCode Start = Create(2);
            public static readonly OPCode InitClient = Create(3);
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class RttCreationModule : RttClientInteropComponent
        {
            /// <summary>
            /// Creation gives module level 1, so its Start below becomes (DORVAFEN, 1, 1, 1, 4).
            /// </summary>
            private const Module TerminationModule = Module.Creation;

            private static OPCode Create(int code)
            {
                return new OPCode(OpDomain, (int)ApplicationClient, (int)InteropComponent, (int)TerminationModule, code);
            }

            // General
            public static readonly OPCode Default = Create(1);
            public static readonly OPCode AuditServerProxy = Create(2);
            public static readonly OPCode CreateOperationStrategy = Create(3);
            public static readonly OPCode Start = Create(4);
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class RttCrosscutModule : RttClientInteropComponent
        {
            /// <summary>
            /// Crosscut gives module level 5.
            /// </summary>
            private const Module TerminationModule = Module.Crosscut;

            private static OPCode Create(int code)
            {
                return new OPCode(OpDomain, (int)ApplicationClient, (int)InteropComponent, (int)TerminationModule, code);
            }

            // General
            public static readonly OPCode Default = Create(1);
            /// <summary>
            /// Numbering continues from Default at 1, so SyncExecute through FetchResults take 2 to
            /// 6 in declaration order.
            /// </summary>
            public static readonly OPCode SyncExecute = Create(2);
            public static readonly OPCode AsyncExecute = Create(3);
            public static readonly OPCode BeginAsyncExecute = Create(4);
            public static readonly OPCode EndAsyncExecute = Create(5);
            public static readonly OPCode FetchResults = Create(6);
        }
        #endregion
    }
}
