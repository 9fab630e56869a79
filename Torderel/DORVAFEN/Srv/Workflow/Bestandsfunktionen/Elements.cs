using System;

namespace Torderel.DORVAFEN.Srv.Workflow.Bestandsfunktionen
{
    /// <summary>
    /// Xml element names which occour in the shuttlefileüs
    /// </summary>
    public static class Elements
    {
        /// <summary>
        /// partent element for one mandant in xml
        /// </summary>
        public const String SingleMandant = "SingleMandant";

        /// <summary>
        /// file type element for the type Mdt (Mandant).
        /// </summary>
        public const String SourceName = "Mandant";
    }
}
