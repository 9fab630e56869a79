// Stand-in for the framework's action manager (Torderel.Framework.ActionModel): keeps the action
// contexts that are activated through topic://IActionManager/ActivateActionContext (most recent
// first), runs an action's [ActionTarget] method on them and asks their [ActionStatus] methods in
// QueryStatus; the shell's menu items and tool bar buttons (action sources) follow the status.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Torderel.Framework.EventModel;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.ActionModel
{
  /// <summary>A named action that menu items and buttons run.</summary>
  public interface IAction
  {
    bool Enabled { get; }

    bool Visible { get; }

    bool Checked { get; }

    event EventHandler StatusChanged;

    void Execute();
  }

  public interface IActionManager
  {
    IAction GetAction(string key);

    IAction AddNewAction(string key);

    /// <summary>Asks the active contexts for the status of every action.</summary>
    void QueryStatus();
  }

  [Service(typeof(IActionManager))]
  public class ActionManager : IActionManager
  {
    private const BindingFlags Methods = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    private readonly List<object> activeContexts = new List<object>();
    private readonly Dictionary<string, Action> actions = new Dictionary<string, Action>();

    public IAction GetAction(string key)
    {
      Action action;
      return actions.TryGetValue(key, out action) ? action : null;
    }

    public IAction AddNewAction(string key)
    {
      if (actions.ContainsKey(key)) throw new ArgumentException("The action '" + key + "' is already registered.", "key");
      var action = new Action(this, key);
      actions[key] = action;
      action.Update(Status(key));
      return action;
    }

    public void QueryStatus()
    {
      foreach (var action in actions.Values.ToList()) action.Update(Status(action.Key));
    }

    /// <summary>Raised with the action keys of a context after it has been activated.</summary>
    internal event Action<IEnumerable<string>> ContextActivated;

    [EventSubscription("topic://IActionManager/ActivateActionContext", ThreadOption.Publisher)]
    public void OnActivateActionContext(object sender, ActionContextEventArgs e)
    {
      if (e == null || e.ActionContext == null) return;
      activeContexts.Remove(e.ActionContext);
      activeContexts.Insert(0, e.ActionContext);
      var handler = ContextActivated;
      if (handler != null)
        handler(e.ActionContext.GetType().GetMethods(Methods).SelectMany(m => m.GetCustomAttributes(typeof(ActionTargetAttribute), true).Cast<ActionTargetAttribute>()).Select(a => a.ActionKey).Distinct().ToList());
      QueryStatus();
    }

    [EventSubscription("topic://IActionManager/DeactivateActionContext", ThreadOption.Publisher)]
    public void OnDeactivateActionContext(object sender, ActionContextEventArgs e)
    {
      if (e != null) activeContexts.Remove(e.ActionContext);
    }

    /// <summary>Runs the [ActionTarget] of key on the most recently activated context that has one.</summary>
    internal bool Execute(string key)
    {
      foreach (var context in activeContexts.ToList())
      {
        var target = Find<ActionTargetAttribute>(context, key, a => a.ActionKey);
        if (target == null) continue;
        if (!Status(key).Executable) return false;
        Invoke(context, target, null);
        QueryStatus();
        return true;
      }
      return false;
    }

    private CommandStatusQueryResult Status(string key)
    {
      var result = new CommandStatusQueryResult();
      var hasTarget = false;
      var asked = false;
      foreach (var context in activeContexts.ToList())
      {
        if (!hasTarget && Find<ActionTargetAttribute>(context, key, a => a.ActionKey) != null) hasTarget = true;
        // The most recently activated context with an [ActionStatus] for the key decides, as the
        // one with its [ActionTarget] runs it (the persons list's delete was hidden by the screen
        // around it, whose status hides it while the graphic shows).
        var status = asked ? null : Find<ActionStatusAttribute>(context, key, a => a.ActionKey);
        if (status != null) { Invoke(context, status, result); asked = true; }
      }
      if (!hasTarget) result.Executable = false;
      return result;
    }

    private static MethodInfo Find<TAttribute>(object context, string key, Func<TAttribute, string> keyOf) where TAttribute : Attribute
    {
      return context.GetType().GetMethods(Methods).FirstOrDefault(m => m.GetCustomAttributes(typeof(TAttribute), true).Cast<TAttribute>().Any(a => keyOf(a) == key));
    }

    private static void Invoke(object context, MethodInfo method, CommandStatusQueryResult status)
    {
      try
      {
        method.Invoke(context, method.GetParameters().Length == 1 ? new object[] { status } : new object[0]);
      }
      catch (TargetInvocationException ex)
      {
        System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
      }
    }

    private sealed class Action : IAction
    {
      private readonly ActionManager manager;

      public Action(ActionManager manager, string key)
      {
        this.manager = manager;
        Key = key;
      }

      public event EventHandler StatusChanged;

      public string Key { get; private set; }

      public bool Enabled { get; private set; }

      public bool Visible { get; private set; }

      public bool Checked { get; private set; }

      public void Execute() { manager.Execute(Key); }

      public void Update(CommandStatusQueryResult status)
      {
        if (Enabled == status.Executable && Visible == status.Visible && Checked == status.IsChecked) return;
        Enabled = status.Executable;
        Visible = status.Visible;
        Checked = status.IsChecked;
        var handler = StatusChanged;
        if (handler != null) handler(this, EventArgs.Empty);
      }
    }
  }
}
