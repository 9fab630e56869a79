// Host example command "ERProgCaller": the host's part for TORDEREL.ERBEX.ERProgCaller.CERProgCaller:
// start the persons program as a process for a client's case, let it run, close it.
//   ERProgCaller <IdMandantIntern> <IdPlanfall> <IsSzenario> <IdEigentuemer> [seconds to let it run]
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using TORDEREL.ERBEX.ERProgCaller;

namespace HostExample
{
    internal static class ERProgCallerCommand
    {
        public static int Run(string[] args)
        {
            var caller = new CERProgCaller();
            int idMandant = int.Parse(args[0]), idPlanfall = int.Parse(args[1]), isSzenario = int.Parse(args[2]), idEigentuemer = int.Parse(args[3]);
            int processId = caller.CallQuoten(idMandant, idPlanfall, isSzenario, idEigentuemer, 0, 0);
            if (processId == 0)
            {
                // Without the per-user setting UseOldPeopleManager of the component, CallQuoten runs the
                // launcher of another persons program, which is not here; this starts the one beside it.
                Console.WriteLine("CallQuoten started no process; CallQuotenOrignal starts the persons program beside the caller.");
                processId = caller.CallQuotenOrignal(idMandant, idPlanfall, isSzenario, idEigentuemer, 0, 0);
            }
            if (processId == 0)
            {
                return 1;
            }
            Console.WriteLine("persons program: process " + processId + " " + Process.GetProcessById(processId).ProcessName);
            Thread.Sleep(TimeSpan.FromSeconds(args.Length > 4 ? int.Parse(args[4]) : 10));
            caller.CloseProcess(processId);
            Console.WriteLine("persons program closed: " + Process.GetProcesses().All(p => p.Id != processId));
            return 0;
        }
    }
}
