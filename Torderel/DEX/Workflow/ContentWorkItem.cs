/*
 * A UI work item that, when its run starts, shows a content smart part in the shell's workspace.
 * The constructor receives the shell work item and the smart part manager as injected services and
 * keeps the shell workspace for later use. Initialization and run start both call the base
 * override first. Any exception is traced and shown under the workflow source name, then rethrown.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.DORVAFEN.Basis;
using Torderel.Framework.ServiceModel;

namespace Torderel.DEX.Workflow
{
    /// <summary>
    /// CA1812 flags internal classes with no visible instantiation, but this one is built by the
    /// object builder through its injection constructor.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal sealed class ContentWorkItem : UIWorkItem
    {
        /// <summary>
        /// Kept from the shell work item at construction so that run start can call Show directly.
        /// </summary>
        readonly IShellWorkspace shellWorkspace;
        private ISmartPart runningSmartPart;
        [SuppressMessage(
            "Microsoft.Performance",
            "CA1823:AvoidUnusedPrivateFields")]
        // ReSharper disable once NotAccessedField.Local
        private readonly ISmartPartManager smartPartManager;
        [SuppressMessage(
            "Microsoft.Performance",
            "CA1823:AvoidUnusedPrivateFields")]
        // ReSharper disable once NotAccessedField.Local
        private readonly string startPageSmartPartKey = Guid.NewGuid().ToString();
        
        /// <summary>
        /// The object builder selects this constructor and resolves both parameters as services.
        /// </summary>
        [InjectionConstructor]
        public ContentWorkItem(
            [ServiceDependency] IShellWorkItem shellWorkItem,
            [ServiceDependency] ISmartPartManager smartPartManager)
        {
            this.shellWorkspace = shellWorkItem.Shell;
            this.smartPartManager = smartPartManager;
        }

        protected override void OnInitialized()
        {
            try
            {
                base.OnInitialized();
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
                // A bare throw keeps the original stack trace, so the caller still sees the
                // failure after it has been shown.
                throw;
            }
        }

        protected override void OnRunStarted()
        {
            try
            {
                base.OnRunStarted();
                // Reached only when base run start succeeds; if the base throws, nothing is shown
                // and the handler below reports the error.
                this.shellWorkspace.Show(this.runningSmartPart);
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
                throw;
            }
        }

    }
}
