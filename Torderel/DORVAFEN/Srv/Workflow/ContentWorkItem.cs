/*
 * Work item that controls which smart part the shell workspace shows and offers itself as the
 * content manager. It registers itself as IContentManager on initialisation and removes that
 * registration on termination. When a run starts it shows the current smart part, and
 * ShowStartPage replaces the current part with the start page.
 */
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.ServiceModel;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Workflow {
  internal sealed class ContentWorkItem : UIWorkItem, IContentManager {
    private ISmartPart runningSmartPart;
    private IShellWorkspace shellWorkspace;

    [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
    private ISmartPartManager smartPartManager;

    /// <summary>
    /// This is the start page's key in SmartParts. A fresh GUID is made per instance, so it matches
    /// only a part added under this same key.
    /// </summary>
    private readonly string startPageSmartPartKey = Guid.NewGuid().ToString();

    [InjectionConstructor]
    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public ContentWorkItem([ServiceDependency] IShellWorkItem shellWorkItem, [ServiceDependency] ISmartPartManager smartPartManager) {
      shellWorkspace = shellWorkItem.Shell;
      this.smartPartManager = smartPartManager;
    }

    protected override void OnInitialized() {
      base.OnInitialized();
      // Registered after base initialisation so that other components can resolve this instance as
      // IContentManager.
      Services.RegisterDependency(typeof(IContentManager), this);
    }

    protected override void OnTerminated() {
      // Unregistered before base termination, using a key with a null name to match the unnamed
      // registration.
      Services.UnregisterDependency(new DependencyResolutionLocatorKey(typeof(IContentManager), null));
      base.OnTerminated();
    }

    protected override void OnRunStarted() {
      base.OnRunStarted();
      shellWorkspace.Show(runningSmartPart);
    }

    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal void ShowStartPage() {
      // The current part is closed only if it exists and is not already the start page. Calling
      // this twice therefore leaves the start page showing without closing it.
      if (runningSmartPart != null && !ReferenceEquals(runningSmartPart, SmartParts[startPageSmartPartKey])) {
        shellWorkspace.Close(((IWindow)runningSmartPart).PlatformObject);
      }
      runningSmartPart = SmartParts[startPageSmartPartKey];
      shellWorkspace.Show(runningSmartPart);
    }

    public void DoSomething(string id) {
    }
  }
}
