// Stand-in for the framework's event broker (Torderel.Framework.EventModel): joins the
// [EventPublication] events of live objects to the [EventSubscription] methods of the objects of
// the same work item tree, by topic, within the publication scope, on the thread the subscriber
// asks for.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.EventModel
{
  internal sealed class EventBroker
  {
    private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
    private readonly List<Subscription> subscriptions = new List<Subscription>();
    private readonly List<Publication> publications = new List<Publication>();

    /// <summary>A control of the user interface thread; subscribers asking for it are called there.</summary>
    internal static Control UserInterfaceControl { get; set; }

    public void Register(object item, WorkItem owner)
    {
      foreach (var type in Hierarchy(item.GetType()))
      {
        foreach (var eventInfo in type.GetEvents(Members))
        {
          foreach (EventPublicationAttribute attribute in eventInfo.GetCustomAttributes(typeof(EventPublicationAttribute), true))
          {
            lock (publications)
              if (publications.Any(p => ReferenceEquals(p.Publisher, item) && p.Event == eventInfo && p.Topic == attribute.Topic)) continue;
            var publication = new Publication { Broker = this, Publisher = item, Event = eventInfo, Topic = attribute.Topic, Scope = attribute.Scope, Owner = owner };
            var argsType = eventInfo.EventHandlerType.GetMethod("Invoke").GetParameters().Last().ParameterType;
            var sink = typeof(Publication).GetMethod("Handle").MakeGenericMethod(argsType);
            publication.Handler = Delegate.CreateDelegate(eventInfo.EventHandlerType, publication, sink);
            eventInfo.GetAddMethod(true).Invoke(item, new object[] { publication.Handler });
            lock (publications) publications.Add(publication);
          }
        }
        foreach (var method in type.GetMethods(Members))
        {
          foreach (EventSubscriptionAttribute attribute in method.GetCustomAttributes(typeof(EventSubscriptionAttribute), true))
          {
            lock (subscriptions)
            {
              if (subscriptions.Any(s => ReferenceEquals(s.Target.Target, item) && s.Method == method && s.Topic == attribute.Topic)) continue;
              subscriptions.Add(new Subscription { Target = new WeakReference(item), Method = method, Topic = attribute.Topic, ThreadOption = attribute.ThreadOption, Owner = owner });
            }
          }
        }
      }
    }

    public void Unregister(object item)
    {
      lock (subscriptions) subscriptions.RemoveAll(s => !s.Target.IsAlive || ReferenceEquals(s.Target.Target, item));
      List<Publication> removed;
      lock (publications)
      {
        removed = publications.Where(p => ReferenceEquals(p.Publisher, item)).ToList();
        publications.RemoveAll(p => ReferenceEquals(p.Publisher, item));
      }
      foreach (var publication in removed) publication.Event.GetRemoveMethod(true).Invoke(item, new object[] { publication.Handler });
    }

    /// <summary>Calls every subscriber of topic in scope of the publishing work item.</summary>
    public void Fire(string topic, PublicationScope scope, WorkItem publisherWorkItem, object sender, object eventArgs)
    {
      List<Subscription> matching;
      lock (subscriptions)
        matching = subscriptions.Where(s => s.Topic == topic && s.Target.IsAlive && InScope(s.Owner, scope, publisherWorkItem)).ToList();
      foreach (var subscription in matching)
      {
        var target = subscription.Target.Target;
        if (target != null) Invoke(target, subscription.Method, subscription.ThreadOption, sender, eventArgs);
      }
    }

    private static bool InScope(WorkItem subscriberWorkItem, PublicationScope scope, WorkItem publisherWorkItem)
    {
      switch (scope)
      {
        case PublicationScope.WorkItem:
          return subscriberWorkItem == publisherWorkItem;
        case PublicationScope.Descendants:
          for (var w = subscriberWorkItem; w != null; w = w.Parent)
            if (w == publisherWorkItem) return true;
          return false;
        default:
          return true;
      }
    }

    /// <summary>Calls a subscriber method with (sender, e) on the thread it asks for.</summary>
    internal static void Invoke(object target, MethodInfo method, ThreadOption threadOption, object sender, object eventArgs)
    {
      var parameters = method.GetParameters();
      var args = parameters.Length == 2 ? new[] { sender, eventArgs } : parameters.Length == 1 ? new[] { eventArgs } : new object[0];
      Action call = () =>
      {
        try
        {
          method.Invoke(target, args);
        }
        catch (TargetInvocationException ex)
        {
          ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
        }
      };
      var control = UserInterfaceControl;
      if ((threadOption == ThreadOption.UserInterface || threadOption == ThreadOption.Main) && control != null && !control.IsDisposed && control.InvokeRequired)
        control.Invoke(call);
      else
        call();
    }

    private static IEnumerable<Type> Hierarchy(Type type)
    {
      for (var t = type; t != null && t != typeof(object); t = t.BaseType) yield return t;
    }

    private sealed class Subscription
    {
      public WeakReference Target;
      public MethodInfo Method;
      public string Topic;
      public ThreadOption ThreadOption;
      public WorkItem Owner;
    }

    private sealed class Publication
    {
      public EventBroker Broker;
      public object Publisher;
      public EventInfo Event;
      public string Topic;
      public PublicationScope Scope;
      public WorkItem Owner;
      public Delegate Handler;

      public void Handle<TArgs>(object sender, TArgs e)
      {
        Broker.Fire(Topic, Scope, Owner, sender, e);
      }
    }
  }
}
