// Stand-in for the framework's application idle heartbeat (Torderel.Framework.Events.PresentationModel):
// while enabled, the idle service publishes topic://ApplicationIdleTimer/Heartbeat every
// IdleInterval milliseconds on the user interface thread; [ApplicationIdleTimer.OnHeartbeat]
// methods receive it.
using System;
using Torderel.Framework.EventModel;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.Utility;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.Events.PresentationModel
{
  public class IdleTimerEventArgs : EventArgs
  {
    public IdleTimerEventArgs(int idleInterval)
    {
      IdleInterval = idleInterval;
    }

    public int IdleInterval { get; private set; }
  }

  [Service(typeof(IApplicationIdleService))]
  public sealed class ApplicationIdleTimer : IApplicationIdleService, IDisposable
  {
    internal const string HeartbeatTopic = "topic://ApplicationIdleTimer/Heartbeat";
    private readonly WorkItem rootWorkItem;
    private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 1000 };

    public ApplicationIdleTimer(WorkItem workItem)
    {
      rootWorkItem = workItem.RootWorkItem;
      timer.Tick += (s, e) => rootWorkItem.EventBroker.Fire(HeartbeatTopic, PublicationScope.Global, rootWorkItem, this, new IdleTimerEventArgs(timer.Interval));
    }

    public bool Enabled
    {
      get { return timer.Enabled; }
      set { timer.Enabled = value; }
    }

    public int IdleInterval
    {
      get { return timer.Interval; }
      set { timer.Interval = value; }
    }

    public void Dispose() { timer.Dispose(); }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class OnHeartbeatAttribute : EventSubscriptionAttribute
    {
      public OnHeartbeatAttribute(ThreadOption threadOption) : base(HeartbeatTopic, threadOption) { }
    }
  }
}
