// Host example: the maker's host program is not here; this program does its part for each entry a
// host calls. The first argument names the command; the class <Name>Command with a static
// Run(string[] args) does it (one file per command).
using System;
using System.IO;
using System.Linq;

namespace HostExample
{
    internal static class Program
    {
        /// <summary>The user's working folder that a host hands the program for its reports: HostExample in the system's temp folder.</summary>
        internal static readonly string TempFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "HostExample")).FullName;

        [STAThread]
        private static int Main(string[] args)
        {
            var commands = typeof(Program).Assembly.GetTypes().Where(t => t.Name.EndsWith("Command", StringComparison.Ordinal)).ToList();
            var command = args.Length == 0 ? null : commands.FirstOrDefault(t => string.Equals(t.Name, args[0] + "Command", StringComparison.OrdinalIgnoreCase));
            if (command == null)
            {
                Console.Error.WriteLine("usage: HostExample <command> [arguments]; commands: " + string.Join(", ", commands.Select(t => t.Name.Substring(0, t.Name.Length - "Command".Length))));
                return 2;
            }
            return (int)command.GetMethod("Run").Invoke(null, new object[] { args.Skip(1).ToArray() });
        }
    }
}
