/*
 * Runs the plug-in framework on its own single-threaded apartment (STA) thread so that a caller
 * can start it and later stop it. The constructor loads the XML configuration from the assembly's
 * folder. BeginRun starts a thread that calls Run and then blocks until Start signals the ready
 * event. Before that, the framework's root work item hook loads and activates the initial plug-in
 * package. Start keeps the application thread inside Run until EndRun sets the close event.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Threading;
using Torderel.Framework.ApplicationModel;
using Torderel.Framework.ConfigurationModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Srv.Interop
{
  /// <summary>
  /// Initializes the framework and loads the initial plug-in package.
  /// </summary>
  public class PlugInLoading : Application<UIWorkItem>, IDisposable
  {
    #region PlugInPackage 

    private String initialPlugInPackage;

    /// <summary>
    /// Set only by Start on the application thread, so the wait in BeginRun ends once the framework
    /// has reached Start.
    /// </summary>
    private ManualResetEvent eventAppReady = new ManualResetEvent(false);
    /// <summary>
    /// Start blocks on this event, which keeps Run from returning until EndRun sets it.
    /// </summary>
    private ManualResetEvent eventAppClose = new ManualResetEvent(false);
    /// <summary>
    /// Holds an exception thrown by Run before Start was reached, so BeginRun can report it.
    /// </summary>
    private Exception runException;

    public PlugInLoading(string initialPlugInPackage)
    {
      this.initialPlugInPackage = initialPlugInPackage;

      // load config
      string configFile;
      configFile = "Torderel.DORVAFEN.Srv.Interop.config";
      // The config is resolved against the folder of this assembly rather than the working
      // directory, so the host process's start folder does not matter.
      configFile = Path.Combine(ExcutingDirectoryPath(), configFile);

      // A missing config aborts construction with the full path as the message, before any
      // framework profile is assigned.
      if (!File.Exists(configFile))
      {
        throw new FileNotFoundException(configFile);
      }

      ConfigurationProfile = new XmlConfigProfile(configFile);
    }

    protected override void OnRootWorkItemInitialized()
    {
      // This runs inside Run on the application thread, and the package is loaded and activated
      // before the base class handles initialization.
      IPlugInManager pim = RootWorkItem.Services.Get<IPlugInManager>();
      pim.LoadPlugInPackage(this.initialPlugInPackage);
      pim.ActivatePlugIns();

      base.OnRootWorkItemInitialized();
    }
    #endregion

    protected override void Start()
    {
      eventAppReady.Set();
      eventAppClose.WaitOne();
    }

    public void BeginRun()
    {
      // A dedicated thread lets the caller's thread continue after BeginRun while Run stays
      // blocked in Start.
      Thread RunApplicationThread = new Thread(new ThreadStart(OnRunApplicationThread));

      // Set the thread to execute in a single threaded apartment (STA).
      RunApplicationThread.SetApartmentState(ApartmentState.STA);

      // Start running the application.
      RunApplicationThread.Start();

      // Blocks the calling thread until Start has set the ready event, or Run has failed before it.
      eventAppReady.WaitOne();
      if (runException != null)
      {
        throw new InvalidOperationException(runException.Message, runException);
      }
    }

    public void EndRun()
    {
      // Releases the wait in Start, so Run can return and the application thread can end.
      eventAppClose.Set();
    }

    private void OnRunApplicationThread()
    {
      // Run the application.
      try
      {
        this.Run();
      }
      catch (Exception ex)
      {
        if (eventAppReady.WaitOne(0, false))
        {
          throw;
        }
        runException = ex;
        eventAppReady.Set();
      }
    }

    #region IDisposable

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    ~PlugInLoading()
    {
      Dispose(false);
    }

    [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "eventAppReady")]
    [SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", MessageId = "eventAppClose")]
    private void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (eventAppClose != null)
        {
          eventAppClose.Close();
          eventAppClose = null;
        }

        if (eventAppReady != null)
        {
          eventAppReady.Close();
          eventAppReady = null;
        }
      }
    }
    #endregion

    private static string ExcutingDirectoryPath()
    {
      // The first entry of GetFiles is the manifest module's file, and its Name is a full path, so
      // GetDirectoryName yields the assembly folder.
      return Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetFiles()[0].Name);
    }

  }
}
