/*
 * Keys for state entries: the smart part title, details of a directly started client, and whether
 * closing came from the user exiting the application.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Globals
{
    public static class StateKeys
    {
        public const String SmartPartTitel = "Torderel.DORVAFEN.StateKeys.SmartPartTitel";
        /// <summary>
        /// The five DirectStart keys share the DirectStartClient prefix, grouping the values of one
        /// directly started client.
        /// </summary>
        public const String DirectStartClassifier = "Torderel.DORVAFEN.StateKeys.DirectStartClient.Classifier";
        public const String DirectStartComponentId = "Torderel.DORVAFEN.StateKeys.DirectStartClient.ComponentId";
        public const String DirectStartName = "Torderel.DORVAFEN.StateKeys.DirectStartClient.Name";        
        public const String DirectStartVersion = "Torderel.DORVAFEN.StateKeys.DirectStartClient.Version";
        public const String DirectStartHasCreatedConnection = "Torderel.DORVAFEN.StateKeys.DirectStartClient.HasCreatedConnection";
        public const String CloseFromUserApplicationExit = "Torderel.DORVAFEN.StateKeys.CloseFromUserApplicationExit";
    }
}
