// Stand-in for the framework's work item (Torderel.Framework.WorkItemModel.WorkItem): a node of the
// application's work item tree with its services, items, child work items and state, and the
// Run/Activate/Deactivate/Terminate lifecycle with the On... hooks. Objects added to it are built
// up by ObjectBuilder.Builder (injection, event broker and state subscriptions).
using System;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.StateModel;

namespace Torderel.Framework.WorkItemModel
{
  public class WorkItem : IDisposable
  {
    private readonly ServiceCollection services;
    private readonly ManagedObjectCollection<object> items;
    private readonly ManagedObjectCollection<WorkItem> workItems;
    private readonly StateModel.State state = new StateModel.State();
    private readonly List<StateSubscription> stateSubscriptions = new List<StateSubscription>();
    private WorkItem parent;
    private EventBroker broker;
    private WorkItem activeChild;
    private bool initialized;

    public WorkItem()
    {
      ID = Guid.NewGuid().ToString();
      services = new ServiceCollection(this);
      items = new ManagedObjectCollection<object>(this);
      workItems = new ManagedObjectCollection<WorkItem>(this);
      state.StateChanged += OnStateEntryChanged;
    }

    public string ID { get; private set; }

    public WorkItem Parent { get { return parent; } }

    public WorkItem RootWorkItem
    {
      get
      {
        var current = this;
        while (current.parent != null) current = current.parent;
        return current;
      }
    }

    public WorkItemStatus Status { get; private set; }

    public ServiceCollection Services { get { return services; } }

    public ManagedObjectCollection<object> Items { get { return items; } }

    public ManagedObjectCollection<WorkItem> WorkItems { get { return workItems; } }

    public StateModel.State State { get { return state; } }

    /// <summary>The event broker of the work item tree (held by the root).</summary>
    internal EventBroker EventBroker
    {
      get
      {
        var root = RootWorkItem;
        return root.broker ?? (root.broker = new EventBroker());
      }
    }

    /// <summary>Makes this work item the root of a tree (called by the application).</summary>
    internal void InitializeRootWorkItem()
    {
      Builder.BuildUp(this, this, ID);
      Initialize();
    }

    /// <summary>Hooks the work item into its parent (called when it is added to WorkItems).</summary>
    internal void SetParent(WorkItem newParent, string id)
    {
      parent = newParent;
      if (id != null) ID = id;
    }

    internal void Initialize()
    {
      if (initialized) return;
      initialized = true;
      OnInitialized();
    }

    public void Run()
    {
      ThrowIfTerminated();
      OnRunStarted();
    }

    public void Activate()
    {
      ThrowIfTerminated();
      if (Status == WorkItemStatus.Active) return;
      if (parent != null)
      {
        if (parent.activeChild != null && parent.activeChild != this && parent.activeChild.Status == WorkItemStatus.Active)
          parent.activeChild.Deactivate();
        parent.activeChild = this;
      }
      Status = WorkItemStatus.Active;
      OnActivated();
    }

    public void Deactivate()
    {
      if (Status != WorkItemStatus.Active) return;
      Status = WorkItemStatus.Inactive;
      OnDeactivated();
    }

    public void Terminate()
    {
      if (Status == WorkItemStatus.Terminated) return;
      foreach (var child in workItems.Values.ToList()) child.Terminate();
      OnTerminating();
      Deactivate();
      Status = WorkItemStatus.Terminated;
      foreach (var item in items.Values.ToList())
      {
        items.Remove(item);
        if (item is IDisposable disposable && !(item is WorkItem)) disposable.Dispose();
      }
      services.DisposeOwnServices();
      EventBroker.Unregister(this);
      lock (stateSubscriptions) stateSubscriptions.Clear();
      if (parent != null)
      {
        if (parent.activeChild == this) parent.activeChild = null;
        parent.workItems.Remove(this);
      }
      OnTerminated();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing) Terminate();
    }

    protected virtual void OnInitialized() { }

    protected virtual void OnRunStarted() { }

    protected virtual void OnActivated() { }

    protected virtual void OnDeactivated() { }

    protected virtual void OnTerminating() { }

    protected virtual void OnTerminated() { }

    private void ThrowIfTerminated()
    {
      if (Status == WorkItemStatus.Terminated) throw new InvalidOperationException("The work item '" + ID + "' is terminated.");
    }

    /// <summary>Calls method of target when the State entry key of this work item changes.</summary>
    internal void AddStateSubscription(object target, System.Reflection.MethodInfo method, string key, ThreadOption threadOption)
    {
      lock (stateSubscriptions) stateSubscriptions.Add(new StateSubscription { Target = new WeakReference(target), Method = method, Key = key, ThreadOption = threadOption });
    }

    internal void RemoveStateSubscriptions(object target)
    {
      lock (stateSubscriptions) stateSubscriptions.RemoveAll(s => !s.Target.IsAlive || ReferenceEquals(s.Target.Target, target));
    }

    private void OnStateEntryChanged(object sender, StateChangedEventArgs e)
    {
      List<StateSubscription> matching;
      lock (stateSubscriptions) matching = stateSubscriptions.Where(s => s.Key == e.Key).ToList();
      foreach (var subscription in matching)
      {
        var target = subscription.Target.Target;
        if (target != null) EventBroker.Invoke(target, subscription.Method, subscription.ThreadOption, this, e);
      }
    }

    private sealed class StateSubscription
    {
      public WeakReference Target;
      public System.Reflection.MethodInfo Method;
      public string Key;
      public ThreadOption ThreadOption;
    }
  }
}
