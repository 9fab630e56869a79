/*
 * Holds the program's version string as a compile-time constant.
 */
namespace Torderel.DORVAFEN.Globals
{
    public static class GlobalProgramInfo
    {
        public const string Version = "1.0.0.1";
    }
}
