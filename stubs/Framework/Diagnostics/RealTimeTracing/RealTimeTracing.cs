// Stand-in for the framework's real-time tracing (Torderel.Framework.Diagnostics.RealTimeTracing):
// operation codes (domain.application.component.module.code), single trace events and trace
// scopes that record start, extra lines, errors and completion of an operation, written through
// Tracer.
using System;
using System.Globalization;

namespace Torderel.Framework.Diagnostics.RealTimeTracing
{
  public enum OPDomain
  {
    DORVAFEN,
    ERXDBMCLIENT,
  }

  /// <summary>Marks a class that defines operation codes.</summary>
  public interface IOPCodeDefinition
  {
  }

  public sealed class OPCode
  {
    public OPCode(OPDomain domain, int application, int component, int module, int code)
    {
      Domain = domain;
      Application = application;
      Component = component;
      Module = module;
      Code = code;
    }

    public OPDomain Domain { get; private set; }

    public int Application { get; private set; }

    public int Component { get; private set; }

    public int Module { get; private set; }

    public int Code { get; private set; }

    public override string ToString()
    {
      return string.Format(CultureInfo.InvariantCulture, "{0}.{1}.{2}.{3}.{4}", Domain, Application, Component, Module, Code);
    }
  }

  public static class TraceEvent
  {
    private const string Category = "RealTimeTracing";

    public static void Trace(OPCode code, string message) { Tracer.Write("Information", Category, code + " " + message); }

    public static void Trace(string message) { Tracer.Write("Information", Category, message); }

    public static void TraceError(Exception exception) { Tracer.Write("Error", Category, exception == null ? "(null)" : exception.ToString()); }

    public static void TraceException(Exception exception) { Tracer.Write("Error", Category, exception == null ? "(null)" : exception.ToString()); }
  }

  /// <summary>An operation being traced; disposing it without Done traces it as not completed.</summary>
  public sealed class TraceScope : IDisposable
  {
    private readonly OPCode code;
    private bool done;

    public TraceScope(OPCode code, string message)
    {
      this.code = code;
      Tracer.Write("Information", "RealTimeTracing", code + " start " + message);
    }

    public void ExtraTrace(string message) { Tracer.Write("Information", "RealTimeTracing", code + " " + message); }

    public void Assert(bool condition, string message)
    {
      if (!condition) Tracer.Write("Warning", "RealTimeTracing", code + " assertion failed: " + message);
    }

    /// <summary>Traces the exception and gives it back for the caller to throw.</summary>
    public Exception Error(Exception exception)
    {
      Tracer.Write("Error", "RealTimeTracing", code + " " + exception);
      return exception;
    }

    public void Done() { done = true; }

    public void Dispose()
    {
      Tracer.Write("Information", "RealTimeTracing", code + (done ? " done" : " ended without completion"));
    }
  }
}
