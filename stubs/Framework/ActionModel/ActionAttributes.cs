// Stand-in for the framework's action model attributes (Torderel.Framework.ActionModel): a class
// marked [ActionContext("name")] holds [ActionTarget("Action.Key")] methods that run when the
// action's menu item, tool bar button or key is used, and [ActionStatus("Action.Key")] methods
// that tell whether it can run (see ActionManager).
using System;

namespace Torderel.Framework.ActionModel
{
  [AttributeUsage(AttributeTargets.Class)]
  public sealed class ActionContextAttribute : Attribute
  {
    public ActionContextAttribute(string name)
    {
    }
  }

  [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
  public sealed class ActionTargetAttribute : Attribute
  {
    public ActionTargetAttribute(string actionKey)
    {
      ActionKey = actionKey;
    }

    public string ActionKey { get; private set; }
  }

  [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
  public sealed class ActionStatusAttribute : Attribute
  {
    public ActionStatusAttribute(string actionKey)
    {
      ActionKey = actionKey;
    }

    public string ActionKey { get; private set; }
  }

  /// <summary>The answer of an [ActionStatus] method: can the action run, is it shown, checked.</summary>
  public class CommandStatusQueryResult
  {
    public CommandStatusQueryResult()
    {
      Executable = true;
      Visible = true;
    }

    public bool Executable { get; set; }

    public bool Visible { get; set; }

    public bool IsChecked { get; set; }
  }

  /// <summary>Carries the action context to activate (topic://IActionManager/ActivateActionContext).</summary>
  public class ActionContextEventArgs : EventArgs
  {
    public ActionContextEventArgs(object actionContext)
    {
      ActionContext = actionContext;
    }

    public object ActionContext { get; private set; }
  }
}
