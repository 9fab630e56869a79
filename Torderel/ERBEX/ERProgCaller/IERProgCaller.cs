/*
 * COM interface through which clients launch, track and close the calculation tool and related
 * processes.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace TORDEREL.ERBEX.ERProgCaller
{
    [ComVisible(true)]
    public interface IERProgCaller
    {
        Process GetRunningProccess(string processName);

        /// <summary>
        /// Arguments bind by position, not name, so idAusgangslage here is the isSzenario argument.
        /// </summary>
        int CallQuoten(int idMandant, int idPlanfall, int idAusgangslage, int idEigentuemer, int callSilent, int iQuotenProcessId);

        void CloseProcess(int iQuotenProcessId);

        void CloseHTMViewerProcesses();
        void CloseQuotStammExeProcess();
        short ProcessMightHaveChangedData();

    }

}
