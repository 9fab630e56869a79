/*
 * Launches ErbexGUId.exe and QuotStamm.exe after closing any earlier instance, and checks for
 * another launcher of the same user. Both Start methods first call IsProcessRunning, which tries
 * to close an earlier instance: ErbexGUId by the process id kept in applicationContext, QuotStamm
 * by name. Only when closing fails and a titled window remains is the user told and the start
 * skipped. StartErbexGui stores the new id in applicationContext for the next close.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.ServiceModel;


namespace Torderel.DORVAFEN.UI.Business
{
  /// <summary>
  /// Starten von ErbexGui und QuotStamm
  /// </summary>
  [Service( typeof( IProcessCallService ) )]
  public sealed class ProcessCallService : UIWorkItem, IProcessCallService
  {
    /// <summary>
    /// ErbexWin-Prozessname
    /// </summary>
    private const string ProgramNameErbexWin = "ErbexGUId";

    /// <summary>
    /// Programmname Quotenstamm
    /// </summary>
    private const string ProgramNameQuotStamm = "QuotStamm";

    /// <summary>
    /// Programmname DORVAFEN-Mantelanwendung
    /// </summary>
    private const string ProgramNameMantel = "Torderel.DORVAFEN.Launcher";

    /// <summary>
    /// Shared context that holds the started ErbexGUId process id and the values passed as start
    /// parameters. A ProcessId of 0 means no process is recorded.
    /// </summary>
    private readonly IApplicationContext applicationContext;

    /// <summary>
    /// ctor
    /// </summary>
    public ProcessCallService( [ServiceDependency] IApplicationContext applicationContext )
    {
      this.applicationContext = applicationContext;
    }

    #region IProcessCallService Members

    /// <summary>
    /// Prüft, ob der entsprechende Prozess schon läuft
    /// </summary>
    public bool IsProcessRunning( string processName )
    {
      // Process "ErbexGUId":  um Doppelaufruf des Jahresbezogenen-Workflow zu verhindern.
      bool running = false;
      // The variable running actually receives whether the earlier instance was closed. True means
      // it was closed or none was found.
      try
      {

        // Any other name leaves running false, so only the name lookup below decides.
        if (processName == ProgramNameErbexWin)
        {
          running = CloseProcessErbexGui(processName);
        }

        if (processName == ProgramNameQuotStamm)
        {
          running = CloseProcessQuoten(processName);
        }
      }
      catch (Exception ex)
      {
        // Probleme kann LTSP geben, wenn der Kerberos Server Deadlocks hat.
        DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");

        throw;
      }

      // This pause runs on every path. A successful close returns false right after it; otherwise
      // the program is looked up by name.
      Thread.Sleep( 600 );
      if ( !running )
      {
        Process process = GetRunningProcess( processName );
        // Only a process with a main window title counts as running. A process without a title, or
        // no process at all, gives false.
        if ( process != null && !String.IsNullOrEmpty( process.MainWindowTitle ) )
        {
          // Mitteilung: anderer Prozeß soeben geöffnet
          Services.Get< IMessageService >().ShowModal( "Torderel.DORVAFEN.Messages.00006", process.MainWindowTitle );
          Thread.Sleep( 600 );
          return true;
        }
      }
      else
      {
        return false;
      }
      return false;
    }

    /// <summary>
    /// Holt den Prozess, der problemlos nach Status gefragt werden kann.
    /// </summary>
    private static Process GetRunningProccess( int processID )
    {
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      // Process.GetProcessById throws ArgumentException when no process has that id, and
      // CloseProcessErbexGui catches it.
      Process proc = Process.GetProcessById( processID );
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      return proc;
    }

    /// <summary>
    /// Holt den Prozess, der problemlos nach Status gefragt werden kann.
    /// </summary>
    private static Process GetRunningProcess( string processName )
    {
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      Process[] processes = Process.GetProcessesByName( processName );
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      // If several processes have that name, only the first is returned. Returns null when none
      // runs.
      return processes.Length > 0 ? processes[0] : null;
    }

    /// <summary>
    /// Prüft, ob bereits ein DORVAFEN-Launcher als Prozess gestartet wurde
    /// </summary>
    public bool ExitsRunningDORVAFENLauncherProcess()
    {
      System.Diagnostics.Process currentProcess = System.Diagnostics.Process.GetCurrentProcess();
      Process[] processes = Process.GetProcessesByName(ProgramNameMantel);
      Tracer.Information( "Torderel.DORVAFEN.Workflow",
          string.Format(CultureInfo.CurrentCulture,
          "DORVAFEN.Launcherprozess (me ): {0} von {1} (SessionId {2})",
          currentProcess.Id,
          currentProcess.StartInfo.EnvironmentVariables["USERNAME"],
          currentProcess.SessionId));

      // The current launcher is itself in this list, so fewer than two entries means there is no
      // other launcher.
      if (processes.Length > 1)
      {
        foreach (Process p in processes)
        {
          Tracer.Information( "Torderel.DORVAFEN.Workflow",
              string.Format(CultureInfo.CurrentCulture,
              "DORVAFEN.Launcherprozess (all): {0} von {1} (SessionId {2})",
              p.Id,
              p.StartInfo.EnvironmentVariables["USERNAME"],
              p.SessionId));

          // Returns true at the first launcher with a different id that runs in the same session
          // as the current process.
          if (p.Id != currentProcess.Id &&
              p.SessionId == currentProcess.SessionId)
          {
            return true;
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Schließt den Settings-Editor, sofern er geöffnet ist
    /// </summary>
    private static bool CloseProcessQuoten( string processName )
    {
      Process process = GetRunningProcess( processName );
      // A QuotStamm that is not running counts as success, so the caller treats it as not running.
      if ( process == null ) return true;

      bool success = true;
      // CloseMainWindow only posts a close request and returns false when there is no main window.
      // A process that has already exited keeps success true.
      if ( !process.HasExited )
        success = process.CloseMainWindow();
      if ( success )
        process.Close();

      return success;
    }

    /// <summary>
    /// Process "ErbexGUId":  sollte nicht mehr als einmal vorhanden sein.
    /// Vorher wurde GetRunningProcess benutzt. Mit den Jobs ist
    /// es aber moeglich, mehrere Prozesse zu haben.
    /// </summary>
    public bool CloseProcessErbexGui( string processName )
    {
      Process process = null;
      int processID = applicationContext.ProcessId;
      // A nonzero ProcessId comes from StartErbexGui. Looking it up by id finds the exact instance
      // started here, even when several ErbexGUId processes run.
      if ( processID != 0 )
      {
        try
        {
          process = GetRunningProccess( processID );
        }
        catch ( ArgumentException )
        {
          // The recorded process no longer exists. The id is cleared, process stays null, and the
          // check below returns true.
          applicationContext.ProcessId = 0;
        }
        if ( process != null && !process.HasExited &&
             !string.Equals( process.ProcessName, processName, StringComparison.OrdinalIgnoreCase ) )
          process = null;
        if ( process == null )
        {
          applicationContext.ProcessId = 0;
          return true;
        }
        bool success = true;
        if ( !process.HasExited )
          success = process.CloseMainWindow();
        if ( success )
        {
          process.Close();
          // The id is cleared only after a successful close request, so a failed close keeps it
          // for the next attempt.
          applicationContext.ProcessId = 0;
        }
        return success;
      }
      else
      {
        // With no recorded id the method returns true, which IsProcessRunning reads as closed, so
        // a start goes ahead.
        GetRunningProcess( processName );
        return true;
      }
    }

    /// <summary>
    /// Formatiert die Startparameter für ErbexGui
    /// </summary>
    /// <param name="startArt"></param>
	private string FormatStartParameter(ArtProgrammZugang startArt)
    {
      // Builds ten quoted switches, e.g. a startArt with value 2 gives -i"2". Both -m and -p
      // receive ClientName.
      return string.Format(CultureInfo.CurrentCulture,
          "-z\"{0}\" -f\"{1}\" -b\"{2}\" -i\"{3}\" -m\"{4}\" -p\"{5}\" -e\"{6}\" -t\"{7}\" -r\"{8}\" -d\"{9}\"",
                           applicationContext.InternalClientNumber,             // zugangsnr
                           applicationContext.SerialNumber,                     // SeriNr
                           applicationContext.FallBezeichnung,                  // FallBezeichnung
                           (int)startArt,                                       // StartArt
                           applicationContext.ClientName,                       // Mandantenbezeichnung
                           applicationContext.ClientName,                       // Mandantenbezeichnung
                           applicationContext.DataPath,                         // Datenpfad DORVAFEN
                           applicationContext.CentralClientNumber,              // ZMnr
                           applicationContext.ClientNumber,                     // MandNr
                           applicationContext.ConsultantNumber                  // BeraterNr
                           );
    }

	/// <summary>
	/// Startet den nachfolgenden Modul
	/// </summary>
    /// <param name="startArt"></param>
	public void StartErbexGui(ArtProgrammZugang startArt)
    {
        // True means a window of an earlier ErbexGUId is still open, so nothing is started.
        if (this.IsProcessRunning(ProgramNameErbexWin))
        {
            Tracer.Information("Torderel.DORVAFEN.Workflow", "ErbexGui nicht gestartet, da noch ein Prozess aktiv");
            return;
        }
        

        string strParameter = this.FormatStartParameter(startArt);
		
        ProcessStartInfo startInfo = new ProcessStartInfo();
        startInfo.FileName = "ErbexGUId.exe";
        startInfo.WorkingDirectory = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        startInfo.Arguments = strParameter;
        startInfo.UseShellExecute = false;
        Tracer.Information("Torderel.DORVAFEN.Workflow","Start ErbexGui, Startart " + startArt);

            Process newProcess = Process.Start(startInfo);

            // Recording the id lets the next IsProcessRunning close exactly this instance through
            // CloseProcessErbexGui.
            applicationContext.ProcessId = newProcess.Id;
        Tracer.Information("Torderel.DORVAFEN.Workflow",  "Gestartet  ErbexGui, Startart " + startArt);

    }
        
    /// <summary>
    /// Startet den nachfolgenden Modul
    /// </summary>
    public void StartQuotstamm()
    {
        // QuotStamm is tracked only by name, and its process id is not stored.
        if (this.IsProcessRunning(ProgramNameQuotStamm))
        {
            return;
        }

        ProcessStartInfo startInfo = new ProcessStartInfo();
        startInfo.FileName = "QuotStamm.exe";
        startInfo.UseShellExecute = false;

        Process.Start(startInfo);
    }

    #endregion
  }
}
