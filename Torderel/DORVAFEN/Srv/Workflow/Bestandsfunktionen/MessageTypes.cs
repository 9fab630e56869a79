/*
 * Names of DBM service message kinds as plain strings, from Exception and UncriticalException to
 * Warning, Information, Verbose and Unknown.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Workflow.Bestandsfunktionen
{
    /// <summary>
    /// Typ für DBM Service Meldung, 
    /// </summary>
    public static class MessageTypes
    {
        public const String Exception = "Exception";
        public const String Information = "Information";
        public const String UncriticalException = "UncriticalException";
        public const String Unknown = "Unknown";
        public const String Verbose = "Verbose";
        public const String Warning = "Warning";
    }
}
