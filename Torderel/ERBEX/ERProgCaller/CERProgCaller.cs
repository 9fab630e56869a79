/*
 * Starts the calculation tool for a given client, case, scenario and owner, and returns the id of
 * the instance it started so the caller can pass that id back later to replace or close it.
 * CallQuoten checks two registry keys and either delegates to CallQuotenOrignal, which runs an
 * executable beside this assembly, or runs a launcher in a sibling directory; both build the same
 * space-separated argument string. CloseProcess turns that id back into a process. The viewer and
 * master-data closers match processes by name and close only those whose WMI owner equals the
 * current Windows identity. No state is kept between calls; the process id is the only handle.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TORDEREL.ERBEX.ERProgCaller
{
    /// <summary>
    /// COM clients create this class through the fixed GUID and ProgId, so changing either breaks
    /// callers that registered them.
    /// </summary>
    [Guid("643A7820-AF97-4b38-8540-C21BA76EA2C6")]
    [ProgId("TORDEREL.ERBEX.ERProgCaller.1")]
    [ComVisible(true)]
    public class CERProgCaller : IERProgCaller
    {
        public CERProgCaller() { }
        /// <summary>
        /// The name is matched without the .exe extension; when several processes share it, the
        /// first one the system lists is returned, and null when none exist.
        /// </summary>
        public Process GetRunningProccess(string processName)
        {
            Cursor.Current = Cursors.WaitCursor;
            Process[] p = Process.GetProcessesByName(processName);
            Cursor.Current = Cursors.Default;
            if (p.Length != 0)
                return p[0];
            else
                return null;
        }

        /// <summary>
        /// Process.GetProcessById throws when no process has that id, so every caller wraps this in
        /// an empty catch and treats a stale id as null.
        /// </summary>
        private static Process GetRunningProccess(int processId)
        {
            Cursor.Current = Cursors.WaitCursor;
            Process p = Process.GetProcessById(processId);
            Cursor.Current = Cursors.Default;
            return p;
        }

        /// <summary>
        /// Returns the id the caller should store: the new instance's id after a visible start, or
        /// iQuotenProcessId unchanged after a silent start or a failure.
        /// </summary>
        public int CallQuotenOrignal(int idMandant, int idPlanfall, int isSzenario, int idEigentuemer, int callSilent, int iQuotenProcessId)
        {
            int iQuotenProcessRecover = iQuotenProcessId;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Determine the directory of the current assembly
                string quotenAppPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // Falls back to the working directory when the assembly location yields no
                // directory.
                if (string.IsNullOrEmpty(quotenAppPath))
                {
                    quotenAppPath = Environment.CurrentDirectory;
                }

                // Compose the full path to the executable
                string exeFullPath = Path.Combine(quotenAppPath, "TORDEREL.ERBEX.QuotenApp.exe");

                // Arguments are space separated, five tokens as the program reads them: a visible
                // call ends with "0", e.g. 12, 3, 0, 7 give "12 3 0 7 0"; a silent call ends with
                // "hidden;exportGraphic;terminate=yes;".
                StringBuilder sCallParams = new StringBuilder("");
                sCallParams.Append(idMandant);
                sCallParams.Append(" ");
                sCallParams.Append(idPlanfall);
                sCallParams.Append(" ");
                sCallParams.Append(isSzenario);
                sCallParams.Append(" ");
                sCallParams.Append(idEigentuemer);
                sCallParams.Append(" ");
                if (callSilent == 1)
                {
                    sCallParams.Append("hidden;exportGraphic;terminate=yes;");
                }
                else
                {
                    sCallParams.Append("0");
                }

                // Silent starts are not tracked: the tool is told to terminate after exporting, so
                // the returned id stays as passed in.
                if (callSilent == 1)
                {
                    Process.Start(exeFullPath, sCallParams.ToString());
                }
                else
                {
                    // 0 and -1 mean no instance was recorded yet.
                    if (iQuotenProcessId == 0 || iQuotenProcessId == -1)
                    {
                        Process p = Process.Start(exeFullPath, sCallParams.ToString());
                        if (p != null)
                        {
                            iQuotenProcessRecover = p.Id;
                        }
                    }
                    else
                    {
                        Process p = null;
                        try
                        {
                            // A stale id throws here and leaves p null.
                            p = GetRunningProccess(iQuotenProcessId);
                        }
                        catch (Exception) { }
                        if (p == null)
                        {
                            p = Process.Start(exeFullPath, sCallParams.ToString());
                            if (p != null)
                            {
                                iQuotenProcessRecover = p.Id;
                            }
                        }
                        else
                        {
                            // Here too a new instance is started, and its id replaces the stored
                            // one.
                            p = Process.Start(exeFullPath, sCallParams.ToString());
                            if (p != null)
                            {
                                iQuotenProcessRecover = p.Id;
                            }
                        }

                        // WaitForInputIdle blocks until the new window's message loop is idle; it
                        // throws for a process without one, which the outer catch absorbs after
                        // the new id has already been stored.
                        if (p != null && p.HasExited == false)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            p.WaitForInputIdle();
                        }

                        Cursor.Current = Cursors.Default;
                    }
                }
               
            }
            catch (Exception ex)
            {
                // Errors only go to the console; the caller still gets the id recorded so far.
                Console.WriteLine("The following exception was raised: ");
                Console.WriteLine(ex.Message);
            }
            Cursor.Current = Cursors.Default;
            return iQuotenProcessRecover;

        }

        public bool CallDeprecatedQuoten()
        {
            // Only the presence of either key counts, checked first machine-wide and then for the
            // current user; their values are never read.
            if (Registry.LocalMachine.OpenSubKey(@"SOFTWARE\DATEVeG\Components\W0000213\Versions\5.0\AdditionalInfos\UseOldPeopleManager") != null) return true; 
            if (Registry.CurrentUser.OpenSubKey(@"SOFTWARE\DATEVeG\Components\W0000213\Versions\5.0\Settings\UseOldPeopleManager") != null) return true;
            return false;
        }

        /// <summary>
        /// Same contract and id handling as CallQuotenOrignal, but runs a launcher instead when
        /// neither registry key exists.
        /// </summary>
        public int CallQuoten(int idMandant, int idPlanfall, int isSzenario, int idEigentuemer, int callSilent, int iQuotenProcessId)
        {
            if (CallDeprecatedQuoten())
            {
                return CallQuotenOrignal(idMandant, idPlanfall, isSzenario, idEigentuemer, callSilent, iQuotenProcessId);
            }

            int iQuotenProcessRecover = iQuotenProcessId;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Determine the current assembly directory
                string quotenAppPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                if (string.IsNullOrEmpty(quotenAppPath))
                {
                    quotenAppPath = Environment.CurrentDirectory;
                }

                // Build path: "..\\WV001522\\Torderel.QPX.Launcher.exe"
                string sWinePlanPath = Path.Combine(quotenAppPath, @"..\WV001522");
                string quotenAppPath2 = Path.Combine(sWinePlanPath, "Torderel.QPX.Launcher.exe");

                // Build parameter string
                StringBuilder sCallParams = new StringBuilder("");
                sCallParams.Append(idMandant);
                sCallParams.Append(" ");
                sCallParams.Append(idPlanfall);
                sCallParams.Append(" ");
                sCallParams.Append(isSzenario);
                sCallParams.Append(" ");
                sCallParams.Append(idEigentuemer);
                sCallParams.Append(" ");
                // As in CallQuotenOrignal, five tokens: a visible call ends with "0", e.g.
                // "12 3 0 7 0".
                if (callSilent == 1)
                {
                    sCallParams.Append("hidden;exportGraphic;terminate=yes;");
                }
                else
                {
                    sCallParams.Append("0");
                }

                if (callSilent == 1)
                {
                    // Without output, just fire and forget
                    Process.Start(quotenAppPath2, sCallParams.ToString());
                }
                else
                {
                    if (iQuotenProcessId == 0 || iQuotenProcessId == -1)
                    {
                        Process p = Process.Start(quotenAppPath2, sCallParams.ToString());
                        if (p != null)
                        {
                            iQuotenProcessRecover = p.Id;
                        }
                    }
                    else
                    {
                        Process p = null;
                        try
                        {
                            p = GetRunningProccess(iQuotenProcessId);
                        }
                        catch (Exception) { }
                        if (p == null)
                        {
                            p = Process.Start(quotenAppPath2, sCallParams.ToString());
                            if (p != null)
                            {
                                iQuotenProcessRecover = p.Id;
                            }
                        }
                        else
                        {
                            p = Process.Start(quotenAppPath2, sCallParams.ToString());
                            if (p != null)
                            {
                                iQuotenProcessRecover = p.Id;
                            }
                        }

                        // This waits on the launcher process itself, whose id is the one returned.
                        if (p != null && p.HasExited == false)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            p.WaitForInputIdle();
                        }

                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("The following exception was raised: ");
                Console.WriteLine(ex.Message);
            }
            Cursor.Current = Cursors.Default;
            return iQuotenProcessRecover;
        }

        /// <summary>
        /// Does nothing when the id no longer resolves to a process.
        /// </summary>
        public void CloseProcess(int iQuotenProcessId)
        {
            Process p = null;
            try
            {
                p = GetRunningProccess(iQuotenProcessId);
            }
            catch (Exception) { }

            if (p != null)
            {
                if (!p.HasExited)
                {
                    // Asks for a normal shutdown first so the tool can close its own window.
                    p.CloseMainWindow();
                }
                Thread.Sleep(1000);
                // After one second of grace, the process is killed once a second until it reports
                // that it has exited.
                while (!p.HasExited)
                {
                    Thread.Sleep(1000);
                    p.Kill();
                }
                // Releases this object's handle; the process itself has already exited here.
                p.Close();
            }
        }

        public string GetProcessOwner(int processId)
        {
            //Set up Management Search
            string query = "Select * From Win32_Process Where ProcessID = " + processId;
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
            using (ManagementObjectCollection results = searcher.Get())
            {
                foreach (ManagementObject obj in results)
                {
                    using (obj)
                    {
                        string[] owner = { string.Empty, string.Empty };  //One is username and one is domain
                        // GetOwner fills the array in place, user at index 0 and domain at index 1,
                        // and returns 0 on success.
                        int response = Convert.ToInt32(obj.InvokeMethod("GetOwner", owner));
                        if (response == 0)
                        {
                            return owner[1] + "\\" + owner[0];
                        }
                    }
                }
            }
            return "NO OWNER";
        }

        /// <summary>
        /// Closes only HTMView processes owned by the current user, leaving other users' viewers on
        /// a shared machine alone; it does not wait for them to exit.
        /// </summary>
        public void CloseHTMViewerProcesses()
        {
            foreach (Process p in Process.GetProcessesByName("HTMView"))
            {
                string curUser = "";
                string owner = GetProcessOwner(p.Id);
                WindowsIdentity identity = WindowsIdentity.GetCurrent();
                if (identity != null)
                {
                    curUser = identity.Name;
                }

                // The ordinal comparison is case-sensitive, so an owner that differs only in
                // letter case is skipped.
                if (String.Compare(owner, curUser, StringComparison.Ordinal) == 0)
                {
                    if (!p.HasExited)
                    {
                        // CloseMainWindow returns false when there is no main window to signal,
                        // and then the process is killed outright.
                        if (!p.CloseMainWindow())
                        {
                            p.Kill();
                        }
                    }
                }

                // Handles of processes owned by other users are left open.
                if (String.Compare(owner, curUser, StringComparison.Ordinal) == 0)
                {
                    p.Close();
                }
            }
        }

        /// <summary>
        /// Applies the same owner-filtered close as CloseHTMViewerProcesses to QuotStamm processes.
        /// </summary>
        public void CloseQuotStammExeProcess()
        {
            foreach (Process p in Process.GetProcessesByName("QuotStamm"))
            {
                string curUser = "";
                string owner = GetProcessOwner(p.Id);
                WindowsIdentity identity = WindowsIdentity.GetCurrent();
                if (identity != null)
                {
                    curUser = identity.Name;
                }

                if (String.Compare(owner, curUser, StringComparison.Ordinal) == 0)
                {
                    if (!p.HasExited)
                    {
                        if (!p.CloseMainWindow())
                        {
                            p.Kill();
                        }
                    }
                }

                if (String.Compare(owner, curUser, StringComparison.Ordinal) == 0)
                {
                    p.Close();
                }
            }
        }

        /// <summary>
        /// Returns 1 while any process with the tool's executable name is running, whatever its
        /// owner, else 0.
        /// </summary>
        public short ProcessMightHaveChangedData()
        {
            Process proc = GetRunningProccess("TORDEREL.ERBEX.QuotenApp");
            return (short)(proc != null ? 1 : 0);
        }
    }
}
