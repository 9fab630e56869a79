/*
 * Reads and changes the integration context values, taken from direct start or from a CLI
 * announcement, and sets or resets service contact data on a root WorkItem.
 */
namespace Torderel.DORVAFEN.Basis
{
    using System.Collections.Generic;

    using Torderel.Framework.WorkItemModel;

    /// <summary>
    /// Interface für IntegrationContextManager
    /// </summary>
    public interface IIntegrationContextManager
    {
        #region Methods

        /// <summary>
        /// Übernimmt die Werte des Integration-Context (bei DIRECT-START) bzw. einer LUE-Ankündigung (bei CLI-Start).
        /// </summary>
        /// <param name="values">Ankündigung aus IntegrationContext</param>
        /// <returns>true, wenn die Kontextwerte übernommen wurden.</returns>
        bool TryChangeContextValues(IDictionary<string, object> values);

        /// <summary>
        /// Wertet aktuelle Integrationskontext-Werte bzw. LUE-Announce-Werte aus.
        /// Beispiel: GetContextValue(ApplicationContextKeys.IDPlanfallKey) liefert IdPlanfall
        /// </summary>
        object GetContextValue(string key);

        /// <summary>
        /// Wertet aktuelle Integrationskontext-Werte bzw. LUE-Announce-Werte aus.
        /// Beispiel: GetContextValueAsString(ApplicationContextKeys.LeistungsBezeichnung) liefert komplette LeistungsBezeichnung.
        /// </summary>
        string GetContextValueAsString(string key);

        /// <summary>
        /// Liefert alle aktuellen Integrationskontext-Werte bzw. LUE-Announce-Werte.
        /// </summary>
        /// <returns>Dictionary mit den Kontextwerten</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        Dictionary<string, object> GetContextValues();

        /// <summary>
        /// SetServiceContactData takes a topic; ResetServiceContactData takes the same work item,
        /// product name and component id without one, so calls can be paired.
        /// </summary>
        void SetServiceContactData(WorkItem rootWorkItem, string productName, string componentId, string topic);

        void ResetServiceContactData(WorkItem rootWorkItem, string productName, string componentId);

        #endregion
    }
}
