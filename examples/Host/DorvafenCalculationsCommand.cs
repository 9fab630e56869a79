// Host example command "DorvafenCalculations": the host's part for the calculation entry
// (Torderel.DORVAFEN.Srv.Interop.DorvafenCalculations): start the framework, then one calculation.
//   DorvafenCalculations ErbStVorab <output folder> <client number> <client name> <values> [note]
//     quick inheritance tax estimate from '#'-separated values (no licence check); writes its report,
//     which the host then shows
//   DorvafenCalculations SchenkStVorab <output folder> <client number> <client name> <values> [note]
//     quick gift tax estimate, as ErbStVorab
//   DorvafenCalculations Beg13ab <data path> <IdMandantIntern> <IdPlanfall> <IdVermoegen> <IdBegUnternehmensvermoegen>
//     reads the stored inputs of a record of favoured business assets (readORwrite 0) and prints them as XML
//   DorvafenCalculations ErbSt <data path> <output folder> <IdMandantIntern> <IdPlanfall> <IdVorgang> <IdPerson> <IdAnkerperson>
//     inheritance tax of a stored case: the licence check comes first
using System;
using System.Diagnostics;
using System.IO;
using Torderel.DORVAFEN.Srv.Interop;

namespace HostExample
{
    internal static class DorvafenCalculationsCommand
    {
        public static int Run(string[] args)
        {
            var calculations = new DorvafenCalculations();
            calculations.OnExceptionOccurred += Console.Error.WriteLine;
            Console.WriteLine("InitTorderelFramework: " + calculations.InitTorderelFramework());
            int resultCode;
            string resultWerteMap, resultFilepath;
            if (args[0] == "ErbStVorab")
            {
                calculations.StartBerechnungErbStVorab(args[1], int.Parse(args[2]), args[3], args[4], args.Length > 5 ? args[5] : string.Empty, 0,
                    out resultCode, out resultWerteMap, out resultFilepath);
            }
            else if (args[0] == "SchenkStVorab")
            {
                calculations.StartBerechnungSchenkStVorab(args[1], int.Parse(args[2]), args[3], args[4], args.Length > 5 ? args[5] : string.Empty, 0,
                    out resultCode, out resultWerteMap, out resultFilepath);
            }
            else if (args[0] == "Beg13ab")
            {
                resultCode = calculations.StartReadWriteBeg13abUnternehmensVermEUGmbH(args[1], Program.TempFolder, int.Parse(args[2]), int.Parse(args[3]), int.Parse(args[4]), int.Parse(args[5]), 0,
                    null, null, null, 0, out resultWerteMap);
                resultFilepath = string.Empty;
            }
            else
            {
                calculations.StartErbSt(args[1], args[2], int.Parse(args[3]), int.Parse(args[4]), int.Parse(args[5]), int.Parse(args[6]), int.Parse(args[7]), 0,
                    out resultCode, out resultWerteMap, out resultFilepath);
            }
            Console.WriteLine("result code: " + resultCode);
            Console.WriteLine("result file: " + resultFilepath);
            Console.WriteLine("result values: " + resultWerteMap);
            // The host shows the report the calculation wrote, with the desktop's handler.
            if (File.Exists(resultFilepath))
            {
                Process.Start("xdg-open", "\"" + resultFilepath + "\"");
            }
            calculations.TerminateClient();
            // The framework's application thread (PlugInLoading) ends with the host's process.
            Environment.Exit(resultCode < 0 ? 1 : 0);
            return 0;
        }
    }
}
