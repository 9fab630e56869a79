// Stand-in for the framework's service bus (Torderel.Framework.ServiceBus.Crosscut): an operation
// is sent to the remote service named by its RemoteServiceKeySelector and answers with an
// operation result. The remote services are not here: a stand-in of a remote service is the class
// registered under the service's key ([WorkItem("key", GlobalSingleton = true)]) that implements
// IOperationHandler; without one, the result is Failed.
using System;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.ServiceBus.Crosscut
{
  public enum ResultType
  {
    None,
    Success,
    Failed,
    Exceptional,
  }

  public class Result
  {
    public Result(ResultType resultType, string resultMessage)
    {
      ResultType = resultType;
      ResultMessage = resultMessage;
    }

    public ResultType ResultType { get; private set; }

    public string ResultMessage { get; private set; }

    public override string ToString() { return ResultType + ": " + ResultMessage; }
  }

  public interface IOperationResult
  {
  }

  public class OperationResult : IOperationResult
  {
    private readonly List<Result> results = new List<Result>();

    public IList<Result> Results { get { return results; } }

    public override string ToString() { return string.Join("; ", results); }
  }

  /// <summary>Names the remote service an operation is sent to.</summary>
  public class RemoteServiceKeySelector
  {
    public string RemoteServiceKey { get; set; }
  }

  /// <summary>An operation sent over the service bus.</summary>
  public abstract class Operation
  {
    public RemoteServiceKeySelector RemoteServiceKeySelector { get; set; }
  }

  /// <summary>The stand-in of a remote service: runs the operations sent to its key.</summary>
  public interface IOperationHandler
  {
    IOperationResult Execute(Operation operation);
  }

  public interface ICrosscutService
  {
    IOperationResult Execute(Operation operation);
  }

  [Service(typeof(ICrosscutService))]
  public class CrosscutService : ICrosscutService
  {
    private readonly WorkItem workItem;

    public CrosscutService(WorkItem workItem)
    {
      this.workItem = workItem;
    }

    public IOperationResult Execute(Operation operation)
    {
      if (operation == null) throw new ArgumentNullException("operation");
      var key = operation.RemoteServiceKeySelector == null ? null : operation.RemoteServiceKeySelector.RemoteServiceKey;
      var handler = key == null ? null : workItem.Services.Get<IWorkItemManager>(true).GetWorkItem(workItem.RootWorkItem, key) as IOperationHandler;
      if (handler != null) return handler.Execute(operation);
      var result = new OperationResult();
      result.Results.Add(new Result(ResultType.Failed, "The remote service '" + key + "' is not available."));
      return result;
    }
  }
}
