using System;

namespace Torderel.DORVAFEN.Srv.Workflow.Bestandsfunktionen
{
    /// <summary>
    /// contains names of the steps inside the dbm service php service.
    /// </summary>
    public static class DBMStepDefines
    {
        /// <summary>
        /// step name for sichern
        /// </summary>
        public const String StepNameSichern = "Mdt.Sichern";

        /// <summary>
        /// Step Name for einspielen
        /// </summary>
        public const String StepNameEinspielen = "Mdt.Einspielen";

        /// <summary>
        /// main topic of the DBM service
        /// </summary>
        public const String MainTopic = "Tax.Mdt";
    }
}
