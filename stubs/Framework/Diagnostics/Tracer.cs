// Stand-in for the framework's tracing (Torderel.Framework.Diagnostics): Tracer writes categorized
// messages to System.Diagnostics.Trace; TraceMethod returns a scope that traces entry, return value
// and exit of a method.
using System;
using System.Diagnostics;
using System.Globalization;

namespace Torderel.Framework.Diagnostics
{
  /// <summary>Importance of a traced method.</summary>
  public enum Level { Verbose, Info, Important }

  /// <summary>A traced method call; disposing it traces the exit.</summary>
  public interface IMethodTrace : IDisposable
  {
    void SetMethodReturnValue(object value);
  }

  public static class Tracer
  {
    public static void Critical(string category, Exception exception) { Write("Critical", category, exception.ToString()); }
    public static void Error(string category, Exception exception) { Write("Error", category, exception.ToString()); }
    public static void Error(string category, Exception exception, string format, params object[] args) { Write("Error", category, Format(format, args) + System.Environment.NewLine + exception); }
    public static void Error(string category, string format, params object[] args) { Write("Error", category, Format(format, args)); }
    public static void ErrorException(string category, Exception exception) { Write("Error", category, exception.ToString()); }
    public static void Warning(string category, string format, params object[] args) { Write("Warning", category, Format(format, args)); }
    public static void Warning(string category, Exception exception, string format, params object[] args) { Write("Warning", category, Format(format, args) + System.Environment.NewLine + exception); }
    public static void Information(string category, string format, params object[] args) { Write("Information", category, Format(format, args)); }
    public static void Verbose(string category, string format, params object[] args) { Write("Verbose", category, Format(format, args)); }
    public static void Verbose(string category, Exception exception, string format, params object[] args) { Write("Verbose", category, Format(format, args) + System.Environment.NewLine + exception); }

    public static IMethodTrace TraceMethod() { return new MethodTrace(Level.Verbose, "Trace", new StackFrame(1).GetMethod(), null); }
    public static IMethodTrace TraceMethod(Level level, string category, params object[] args) { return new MethodTrace(level, category, new StackFrame(1).GetMethod(), args); }
    public static IMethodTrace TraceMethod(string category, object instance, params object[] args) { return new MethodTrace(Level.Verbose, category, new StackFrame(1).GetMethod(), args); }

    public static void SetMethodReturnValue(IMethodTrace trace, object value)
    {
      if (trace != null) trace.SetMethodReturnValue(value);
    }

    internal static void Write(string severity, string category, string message)
    {
      Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:HH:mm:ss.fff} {1} [{2}] {3}", DateTime.Now, severity, category, message));
    }

    private static string Format(string format, object[] args)
    {
      return args == null || args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args);
    }

    private sealed class MethodTrace : IMethodTrace
    {
      private readonly string category;
      private readonly string method;
      private readonly string severity;

      public MethodTrace(Level level, string category, System.Reflection.MethodBase method, object[] args)
      {
        this.category = category;
        this.severity = level.ToString();
        this.method = method == null ? "?" : method.DeclaringType + "." + method.Name;
        Write(severity, category, "Enter " + this.method + (args == null || args.Length == 0 ? "" : "(" + string.Join(", ", Array.ConvertAll(args, a => Convert.ToString(a, CultureInfo.InvariantCulture))) + ")"));
      }

      public void SetMethodReturnValue(object value) { Write(severity, category, method + " returns " + value); }

      public void Dispose() { Write(severity, category, "Leave " + method); }
    }
  }
}
