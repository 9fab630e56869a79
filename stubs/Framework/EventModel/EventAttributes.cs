// Stand-in for the framework's event broker attributes (Torderel.Framework.EventModel): an event
// marked [EventPublication("topic")] reaches every method marked [EventSubscription("topic")] of
// the live objects of the work item tree within the publication scope (see EventBroker).
using System;

namespace Torderel.Framework.EventModel
{
  /// <summary>Which subscribers a publication reaches.</summary>
  public enum PublicationScope
  {
    /// <summary>All subscribers of the application.</summary>
    Global,
    /// <summary>Subscribers of the publisher's work item only.</summary>
    WorkItem,
    /// <summary>Subscribers of the publisher's work item and its descendants.</summary>
    Descendants,
    /// <summary>All subscribers of the application.</summary>
    Application,
  }

  /// <summary>On which thread a subscriber is called.</summary>
  public enum ThreadOption
  {
    /// <summary>On the publisher's thread.</summary>
    Publisher,
    /// <summary>On the user interface thread.</summary>
    UserInterface,
    /// <summary>On the application's main (user interface) thread.</summary>
    Main,
    /// <summary>On the caller's thread.</summary>
    Caller,
  }

  [AttributeUsage(AttributeTargets.Event, AllowMultiple = true)]
  public sealed class EventPublicationAttribute : Attribute
  {
    public EventPublicationAttribute(string topic) : this(topic, PublicationScope.Global) { }

    public EventPublicationAttribute(string topic, PublicationScope scope)
    {
      Topic = topic;
      Scope = scope;
    }

    public string Topic { get; private set; }

    public PublicationScope Scope { get; private set; }
  }

  [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
  public class EventSubscriptionAttribute : Attribute
  {
    public EventSubscriptionAttribute(string topic) : this(topic, ThreadOption.Publisher) { }

    public EventSubscriptionAttribute(string topic, ThreadOption threadOption)
    {
      Topic = topic;
      ThreadOption = threadOption;
    }

    public string Topic { get; private set; }

    public ThreadOption ThreadOption { get; set; }
  }

  /// <summary>Event data carrying one value.</summary>
  public class DataEventArgs<TData> : EventArgs
  {
    public DataEventArgs(TData data)
    {
      Data = data;
    }

    public TData Data { get; private set; }
  }
}
