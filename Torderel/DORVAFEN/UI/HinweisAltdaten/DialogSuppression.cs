/*
 * Stores and checks, in the per-user settings of the configuration database, whether the user hid
 * the legacy-data notice. Both methods take the same path: the IConfigDBManager service from the
 * work item, the component named by componentKey, its current-user SETTINGS section, then the key
 * SuppressHinweisAltdaten, whose entry is again named by componentKey.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.ConfigDB;
using Torderel.DORVAFEN.Basis;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.UI.HinweisAltdaten
{
	public static class DialogSuppression
	{
		/// <summary>
		/// Speichert beim User, dass er diesen Hinweis für die installierte Version nicht mehr sehen will
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public static void SuppressHinweisAltdaten(WorkItem workItem, string componentKey)
		{
			try
			{
					IConfigDBManager configDBManager = workItem.Services.Get<IConfigDBManager>();
					IConfigComponent component = configDBManager.ConfigDB.GetComponent(componentKey);
					ConfigKeySection configKeySection = component.GetAppSectionCurrentUser(ConfigKeySection.SETTINGS);
					ConfigKey configKeyUserOutputSettings = configKeySection.GetKey("SuppressHinweisAltdaten");
					IConfigEntry configEntry = configKeyUserOutputSettings.GetEntry(componentKey);
					// The entry's value becomes the component's version.
					configEntry.Value = component.CompVersion;
			}
			catch (Exception ex)
			{
				// Failures are traced and shown, not rethrown, so the caller cannot tell whether
				// the setting was stored.
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
			}
		}

		/// <summary>
		/// Prüft, ob der User diesen Hinweis unterdrückt hat
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		public static bool IsSuppressedHinweisAltdaten(WorkItem workItem, string componentKey)
		{
			IConfigDBManager configDBManager = workItem.Services.Get<IConfigDBManager>();
			IConfigComponent component = configDBManager.ConfigDB.GetComponent(componentKey);
			ConfigKeySection configKeySection = component.GetAppSectionCurrentUser(ConfigKeySection.SETTINGS);
			ConfigKey configKeyUserOutputSettings = configKeySection.GetKey("SuppressHinweisAltdaten");
			// The entry decides the result only if its stored version is the component's current
			// version; with no catch here, exceptions reach the caller.
			return configKeyUserOutputSettings.ExistsEntry(componentKey)
				&& string.Equals(Convert.ToString(configKeyUserOutputSettings.GetEntry(componentKey).Value),
					Convert.ToString(component.CompVersion), StringComparison.Ordinal);
		}
	}
}
