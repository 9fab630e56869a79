/*
 * Holds the key string that names the application-wide context level.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Globals
{
    public static class ContextLevelKeys
    {
        public const String Application = "Application";
    }
}
