/*
 * Keys for state entries of the holdings workflow: DBM info, a result entry used in tests, and
 * backup dialog data.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Workflow.Bestandsfunktionen
{
    public static class StateKeys
    {
        /// <summary>
        /// The constant name reads ERBEX, but the stored key text reads ERXDBMInfo; lookups use the
        /// text.
        /// </summary>
        public const String ERBEXDBMInfo = "Torderel.DORVAFEN.Bestand.Workflow.ERXDBMInfo";

        /// <summary>
        /// only for test purpose, if the the result code and the result message is needed.
        /// </summary>
        /// <value>The result item.</value>
        public const String Result = "Torderel.DORVAFEN.Bestand.Workflow.Result";

        /// <summary>
        /// indicator for backup dialog data
        /// </summary>
        public const String BackupDialogData = "Torderel.DORVAFEN.Bestand.Workflow.BackupDialogData";
    }
}
