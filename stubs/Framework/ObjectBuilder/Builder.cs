// Stand-in for the framework's object builder (Torderel.Framework.ObjectBuilder): creates objects
// through their [InjectionConstructor] and fills [ServiceDependency], [Dependency] and [State]
// members from a work item; registers event publications/subscriptions and state subscriptions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Torderel.Framework.EventModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.StateModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.ObjectBuilder
{
  /// <summary>An object told when it has been built up in a work item.</summary>
  public interface IBuilderAware
  {
    void OnBuiltUp(string id);

    void OnTearingDown();
  }

  internal static class Builder
  {
    private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

    /// <summary>Raised after an object has been built up in a work item (the presentation model hooks in here).</summary>
    internal static event Action<WorkItem, object> BuiltUp;

    /// <summary>Creates an instance of type, resolving its constructor parameters in context.</summary>
    public static object Create(WorkItem context, Type type)
    {
      if (type.IsAbstract || type.IsInterface) throw new ArgumentException("The type '" + type.FullName + "' can not be created.");
      var constructors = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
      var constructor = constructors.FirstOrDefault(c => c.IsDefined(typeof(InjectionConstructorAttribute), false))
                        ?? (constructors.Count(c => c.IsPublic) == 1 ? constructors.First(c => c.IsPublic) : null)
                        ?? constructors.FirstOrDefault(c => c.GetParameters().Length == 0);
      if (constructor == null) throw new MissingMethodException("The type '" + type.FullName + "' has no constructor the builder can call.");
      var args = constructor.GetParameters().Select(p => Resolve(context, p.ParameterType, p, type)).ToArray();
      try
      {
        return constructor.Invoke(args);
      }
      catch (TargetInvocationException ex)
      {
        System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
        throw;
      }
    }

    /// <summary>Fills the injected members of item and joins it to the event broker and state of context.</summary>
    public static void BuildUp(WorkItem context, object item, string id)
    {
      for (var type = item.GetType(); type != null && type != typeof(object); type = type.BaseType)
      {
        foreach (var property in type.GetProperties(Members))
        {
          if (!property.CanWrite || property.GetIndexParameters().Length > 0) continue;
          if (!property.IsDefined(typeof(ServiceDependencyAttribute), false) && !property.IsDefined(typeof(DependencyAttribute), false) && !property.IsDefined(typeof(StateAttribute), false)) continue;
          var value = Resolve(context, property.PropertyType, property, item.GetType());
          if (value != null || property.IsDefined(typeof(StateAttribute), false)) property.GetSetMethod(true).Invoke(item, new[] { value });
        }
        foreach (var method in type.GetMethods(Members))
          foreach (StateChangedAttribute attribute in method.GetCustomAttributes(typeof(StateChangedAttribute), false))
            context.AddStateSubscription(item, method, attribute.Key, attribute.ThreadOption);
      }
      context.EventBroker.Register(item, context);
      var handler = BuiltUp;
      if (handler != null) handler(context, item);
      var aware = item as IBuilderAware;
      if (aware != null) aware.OnBuiltUp(id);
    }

    /// <summary>Detaches item from the event broker and the state of context.</summary>
    public static void TearDown(WorkItem context, object item)
    {
      var aware = item as IBuilderAware;
      if (aware != null) aware.OnTearingDown();
      context.EventBroker.Unregister(item);
      context.RemoveStateSubscriptions(item);
    }

    private static object Resolve(WorkItem context, Type type, ICustomAttributeProvider member, Type requester)
    {
      var state = (StateAttribute)member.GetCustomAttributes(typeof(StateAttribute), false).FirstOrDefault();
      if (state != null)
      {
        for (var w = context; w != null; w = w.Parent)
          if (w.State.Contains(state.Key)) return w.State[state.Key];
        return null;
      }
      var dependency = (DependencyAttribute)member.GetCustomAttributes(typeof(DependencyAttribute), false).FirstOrDefault();
      if (dependency != null) return ResolveDependency(context, type, dependency.NotPresentBehavior, requester);
      if (member.IsDefined(typeof(ServiceDependencyAttribute), false))
      {
        var service = context.Services.Get(type, false);
        if (service == null) throw new ServiceMissingException(type);
        return service;
      }
      return type.IsValueType ? Activator.CreateInstance(type) : context.Services.Get(type, false);
    }

    private static object ResolveDependency(WorkItem context, Type type, NotPresentBehavior behavior, Type requester)
    {
      foreach (var item in context.Items.Values)
        if (type.IsInstanceOfType(item)) return item;
      var service = context.Services.Get(type, false);
      if (service != null) return service;
      switch (behavior)
      {
        case NotPresentBehavior.CreateNew:
          return context.Items.AddNew(type);
        case NotPresentBehavior.ThrowException:
        case NotPresentBehavior.ThrowsException:
          throw new InvalidOperationException("The dependency '" + type.FullName + "' of '" + requester.FullName + "' is not present.");
        default:
          return null;
      }
    }
  }
}
