/*
 * Defines the operation codes used for real-time tracing in the client interop. Nested abstract
 * classes fix the parts of each code step by step: domain ERXDBMCLIENT, application Client (value
 * 1), component Interop (value 1), and one module per phase: Creation 1, Startup 2, Execution 3,
 * Termination 4, Crosscut 5. Each sealed module class stores its module in a private constant
 * named TerminationModule. Its Create method joins these parts with an operation number into an
 * OPCode, so each public static field is one complete, fixed code. The enums and constants are
 * protected and reached through inheritance, which is why each module class derives from the class
 * that contains it.
 */
namespace Torderel.Dorvafen.Dbm.Client.Interop.Interface
{
    using Torderel.Framework.Diagnostics.RealTimeTracing;

    /// <summary>
    /// Implements define TopLevelOpCodes for the Interop.Client
    /// </summary>
    public abstract class TopLevelOpCodes : IOPCodeDefinition
    {
        #region fields
        /// <summary>
        /// The value for the Client.DomainCode
        /// This shows, that the OpCode is being defined by the Dorvafen - Dbm -Client RttDomain
        /// to use the right RealTimeTracing-Console.
        /// </summary>
        protected const OPDomain OpDomain = OPDomain.ERXDBMCLIENT;

        /// <summary>An enumeration of all top level application codes.</summary>
        protected enum Application
        {
            /// <summary>None</summary>
            None = 0x00,

            /// <summary>Client</summary>
            Client,
        }
        #endregion
    }

    /// <summary>
    /// Implementes the Client.Application RttCode
    /// </summary>
    public abstract class RttClientApplication : TopLevelOpCodes
    {
        #region fields
        /// <summary>
        /// The value for the Client Code.
        /// This shows, that the OpCode is being defined by the Dorvafen - Dbm -Client
        /// </summary>
        protected const TopLevelOpCodes.Application ApplicationClient = TopLevelOpCodes.Application.Client;

        /// <summary>
        /// An enumeration of components, that are defined in the in the Dorvafen - Dbm -Client .
        /// </summary>
        protected enum Component
        {
            /// <summary>
            /// No module.
            /// </summary>
            None = 0x00,

            /// <summary>
            /// The interop module.
            /// </summary>
            Interop
        }
        #endregion
    }

    /// <summary>
    /// Defines the domain interop module within the Component InteropComponent.
    /// </summary>
    public abstract class RttClientInteropComponent : RttClientApplication
    {
        /// <summary>
        /// The value for the Module
        /// This definies, that the OpCode is defined for an interop operation in
        /// the Client.
        /// </summary>
        protected const RttClientApplication.Component InteropComponent = RttClientApplication.Component.Interop;

        /// <summary>
        /// An enumeration of modules that are defined within in the component Interop.
        /// Their is one module for each execution phase.
        /// </summary>
        protected enum Module
        {
            /// <summary>
            /// The module for the creation phase.
            /// </summary>
            Creation = 1,

            /// <summary>
            /// The module for the startup phase.
            /// </summary>
            Startup,

            /// <summary>
            /// The module for the execution phase.
            /// </summary>
            Execution,

            /// <summary>
            /// The module for the termination phase.
            /// </summary>
            Termination,

            /// <summary>
            /// The module for the execution of the crosscuting operations.
            /// </summary>
            Crosscut,
        }

        /// <summary>
        /// RealTimeTracingDefinitions for the Termination-Module
        /// </summary>
        public sealed class RttTerminationModule : RttClientInteropComponent
        {
            #region fields
            /// <summary>
            /// The value for the TerminationModule.  This defines, that the OpCode is being defined by the termination
            /// module of the Interop.
            /// </summary>
            private const Module TerminationModule = Module.Termination;
            #endregion

            #region fields
            /// <summary>
            /// The default OpCode for the TerminationModule.
            /// </summary>
            public static readonly OPCode Default = Create(1);

            /// <summary>
            /// The TerminateClient OpCode
            /// </summary>
            public static readonly OPCode TerminateClient = Create(2);
            #endregion

            #region methods
            /// <summary>
            /// Returns OpCode for another code in this module.
            /// </summary>
            /// <param name="code">The code for the other operation.</param>
            /// <returns>The composed OpCode; otherwise OPCodes.None.</returns>
            private static OPCode Create(int code)
            {
                // This module constant holds Module.Termination, so the module byte is 4.
                // TerminateClient = Create(2) therefore yields OPCode(ERXDBMCLIENT, 1, 1, 4, 2).
                // Application is cast to short and component and module to byte, and all values
                // here fit those sizes.
                return new OPCode(OpDomain, (short)ApplicationClient, (byte)InteropComponent, (byte)TerminationModule, code);
            }
            #endregion
        }

        /// <summary>
        /// Operations that are defined for the Execution module in the Interop component.
        /// </summary>
        public sealed class RttExecutionModule : RttClientInteropComponent
        {
            #region fields
            /// <summary>
            /// The value for the TerminationModule.  This defines, that the OpCode is being defined by the Execution
            /// module of the Interop.
            /// </summary>
            private const Module TerminationModule = Module.Execution;
            #endregion

            #region fields
            /// <summary>
            /// The default OpCode for the TerminationModule.
            /// </summary>
            public static readonly OPCode Default = Create(1);

            /// <summary>
            /// The ExecuteOperation OpCode
            /// </summary>
            public static readonly OPCode ExecuteOperation = Create(2);

            /// <summary>
            /// The OpCode for an operation from type DbmAuditScalingServiceStep
            /// </summary>
            public static readonly OPCode ExecuteAuditScalingServiceStep = Create(3);


            #endregion

            #region methods
            /// <summary>
            /// Returns OpCode for another code in this module.
            /// </summary>
            /// <param name="code">The code for the other operation.</param>
            /// <returns>The composed OpCode; otherwise OPCodes.None.</returns>
            private static OPCode Create(int code)
            {
                // The constant named TerminationModule here holds Module.Execution, so the module
                // byte is 3. ExecuteAuditScalingServiceStep = Create(3) yields
                // OPCode(ERXDBMCLIENT, 1, 1, 3, 3). Default, with operation 1, differs from the
                // other modules' Default codes only in this byte.
                return new OPCode(OpDomain, (short)ApplicationClient, (byte)InteropComponent, (byte)TerminationModule, code);
            }
            #endregion
        }

        /// <summary>
        /// Operations that are defined for the Startup module in the Interop component.
        /// </summary>
        public sealed class RttStartupModule : RttClientInteropComponent
        {
            #region fields
            /// <summary>
            /// The value for the TerminationModule.  This defines, that the OpCode is being defined by the Startup
            /// module of the Interop.
            /// </summary>
            private const Module TerminationModule = Module.Startup;
            #endregion

            #region fields
            /// <summary>
            /// The default OpCode for the TerminationModule.
            /// </summary>
            public static readonly OPCode Default = Create(1);

            /// <summary>
            /// The start OpCode.
            /// </summary>
            public static readonly OPCode Start = Create(2);

            /// <summary>
            /// The InitClient OpCode
            /// </summary>
            public static readonly OPCode InitClient = Create(3);
            #endregion

            #region methods
            /// <summary>
            /// Returns OpCode for another code in this module.
            /// </summary>
            /// <param name="code">The code for the other operation.</param>
            /// <returns>The composed OpCode; otherwise OPCodes.None.</returns>
            private static OPCode Create(int code)
            {
                // The module byte is 2 here, from Module.Startup. Start = Create(2) yields
                // OPCode(ERXDBMCLIENT, 1, 1, 2, 2). InitClient, with operation 3, yields
                // OPCode(ERXDBMCLIENT, 1, 1, 2, 3).
                return new OPCode(OpDomain, (short)ApplicationClient, (byte)InteropComponent, (byte)TerminationModule, code);
            }
            #endregion
        }

        /// <summary>
        /// Codes for the Creation phase. This is the only module whose enum value is set explicitly
        /// to 1, with the later modules numbered on from it. A field named Start appears here and
        /// in the Startup module, but the two codes differ in their module byte.
        /// </summary>
        public sealed class RttCreationModule : RttClientInteropComponent
        {
            #region fields

            /// <summary>
            /// The value for the TerminationModule.  This defines, that the OpCode is being defined by the Creation
            /// module of the Interop.
            /// </summary>
            private const Module TerminationModule = Module.Creation;
            #endregion

            #region fields
            /// <summary>
            /// Gets the default.
            /// </summary>
            /// <value>
            /// The default.
            /// </value>
            public static readonly OPCode Default = Create(1);

            /// <summary>
            /// The AuditserverProxy OpCode
            /// </summary>
            public static readonly OPCode AuditServerProxy = Create(2);

            /// <summary>
            /// The CreateOperationStrategy OpCode
            /// </summary>
            public static readonly OPCode CreateOperationStrategy = Create(3);

            /// <summary>
            /// The Start OpCode
            /// </summary>
            public static readonly OPCode Start = Create(4);

            /// <summary>
            /// The CreateStoresOp OpCode (the store strategy builds its service-bus operation)
            /// </summary>
            public static readonly OPCode CreateStoresOp = Create(5);

            /// <summary>
            /// The CreateRestoresOp OpCode (the restore strategy builds its service-bus operation)
            /// </summary>
            public static readonly OPCode CreateRestoresOp = Create(6);
            #endregion

            #region methods
            /// <summary>
            /// Returns OpCode for another code in this module.
            /// </summary>
            /// <param name="code">The code for the other operation.</param>
            /// <returns>The composed OpCode; otherwise OPCodes.None.</returns>
            private static OPCode Create(int code)
            {
                // The module byte is 1 here, from Module.Creation. Start = Create(4) yields
                // OPCode(ERXDBMCLIENT, 1, 1, 1, 4), while the Startup module's Start yields
                // OPCode(ERXDBMCLIENT, 1, 1, 2, 2). So the two fields named Start are kept apart
                // in tracing.
                return new OPCode(OpDomain, (short)ApplicationClient, (byte)InteropComponent, (byte)TerminationModule, code);
            }
            #endregion
        }

        /// <summary>
        /// The class encapsulates OPCodes which can be thrown within the crosscut module of the Interop.
        /// </summary>
        public sealed class RttCrosscutModule : RttClientInteropComponent
        {
            #region fields
            /// <summary>
            /// The value for the TerminationModule.  This defines, that the OpCode is being defined by the Crosscut
            /// module of the Interop.
            /// </summary>
            private const Module TerminationModule = Module.Crosscut;
            #endregion

            #region fields
            /// <summary>
            /// The default OpCode for the TerminationModule.
            /// </summary>
            public static readonly OPCode Default = Create(1);

            /// <summary>
            /// The SyncExecute OpCode
            /// </summary>
            public static readonly OPCode SyncExecute = Create(2);

            /// <summary>
            /// The ASyncExecute OpCode
            /// </summary>
            public static readonly OPCode AsyncExecute = Create(3);

            /// <summary>
            /// The BeginAsyncExecute OpCode
            /// </summary>
            public static readonly OPCode BeginAsyncExecute = Create(4);

            /// <summary>
            /// The EndAsyncExecute OpCode
            /// </summary>
            public static readonly OPCode EndAsyncExecute = Create(5);

            /// <summary>
            /// The FetchResults OpCode
            /// </summary>
            public static readonly OPCode FetchResults = Create(6);
            #endregion

            #region methods
            /// <summary>
            /// Returns OpCode for another code in this module.
            /// </summary>
            /// <param name="code">The code for the other operation.</param>
            /// <returns>The composed OpCode; otherwise OPCodes.None.</returns>
            private static OPCode Create(int code)
            {
                // The module byte is 5 here, from Module.Crosscut. FetchResults = Create(6) yields
                // OPCode(ERXDBMCLIENT, 1, 1, 5, 6). The Begin and End async codes, 4 and 5, follow
                // the plain async code 3 in sequence. Adding a new code means choosing an
                // operation number not yet used in this module.
                return new OPCode(OpDomain, (short)ApplicationClient, (byte)InteropComponent, (byte)TerminationModule, code);
            }
            #endregion
        }
    }
}
