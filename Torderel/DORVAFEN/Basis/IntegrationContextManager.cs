/*
 * Keeps an in-memory table of context values keyed by string. At construction it is seeded with
 * product identity from the injected application identification. Values are upserted through
 * TryChangeContextValues and read back singly, as a string, or as a copy of the whole table.
 * SetServiceContactData writes routing data into a root work item's state instead of this table.
 */
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.Basis
{
	/// <summary>
	/// Implementierung des IIntegrationContextManager
	/// </summary>
	[Service(typeof(IIntegrationContextManager))]
	public sealed class IntegrationContextManager : IIntegrationContextManager
	{
		private readonly Dictionary<string, object> context;
		private readonly IApplicationIdentification appIdentification;

		[InjectionConstructor]
		public IntegrationContextManager([ServiceDependency] IApplicationIdentification appIdentification)
		{
			this.appIdentification = appIdentification;
			// The table must exist before Init runs, because Init writes through
			// TryChangeContextValues.
			context = new Dictionary<string, object>();
			Init();
		}


		#region IIntegrationContextManager Members

		private void Init()
		{
			var applicationInfo = new Dictionary<string, object>()
				                      {
					                      {"ProductKey", appIdentification.ComponentKey},
					                      {"ProductVersion", appIdentification.ComponentVersion},
					                      {"ProductName", "name der AW"}
				                      };

			// The participant and contact info both write "Key" with the same value, and the later
			// write overwrites the earlier one. After Init the table holds four entries:
			// ProductKey, ProductVersion, ProductName and Key.
			var participantInfo = new Dictionary<string, object>()
				                      {
					                      {"Key", appIdentification.ComponentKey}
				                      };

			var contactInfo = new Dictionary<string, object>()
				                  {
					                  {"Key", appIdentification.ComponentKey}
				                  };

			TryChangeContextValues(applicationInfo);
			TryChangeContextValues(participantInfo);
			TryChangeContextValues(contactInfo);
		}

		/// <summary>
		/// Setzt die Problem und Lösungsdaten
		/// </summary>
		public void SetServiceContactData(WorkItem rootWorkItem, string productName, string componentId, string topic)
		{
			// A null work item turns the call into a silent no-op.
			if (rootWorkItem == null)
			{
				return;
			}
			var serviceTicketRoutingInfo = new Dictionary<string, object>
				                               {
					                               {"ProductName", productName},
					                               {"ComponentName", componentId},
					                               {"ServiceContactName", topic}
				                               };
			// Each call replaces the whole routing entry in the work item state; none of these
			// values go into the context table.
			rootWorkItem.State["ServiceTicketRoutingInfo"] = serviceTicketRoutingInfo;
		}

		/// <summary>
		/// Reset auf allgemeine Fragestellung
		/// </summary>
		public void ResetServiceContactData(WorkItem rootWorkItem, string productName, string componentId)
		{
			// Uses the fixed topic "Allgemeine Auskünfte" with the given product and component.
			SetServiceContactData(rootWorkItem, productName, componentId, "Allgemeine Auskünfte");
		}

		/// <summary>
		/// Aktualisert die Kontextwerte mit die geänderten Werte.
		/// </summary>
		/// <param name="values">Dictionary mit den neuen Kontextwerten</param>
		/// <returns>Ob die Änderungen erfolgreich gemacht wurden.</returns>
		public bool TryChangeContextValues(IDictionary<string, object> values)
		{
			// Only a null argument gives false; any other input, even an empty dictionary, gives
			// true.
			if (values == null)
			{
				return false;
			}
			foreach (KeyValuePair<string, object> pair in values)
			{
				// Existing keys are overwritten and new ones added, so for repeated keys the last
				// value written wins.
				if (context.ContainsKey(pair.Key))
				{
					context[pair.Key] = pair.Value;
				}
				else
				{
					context.Add(pair.Key, pair.Value);
				}
			}
			return true;
		}

		/// <summary>
		/// Sucht den Kontextwert für den Wert mit dem angegebenen Key.
		/// </summary>
		/// <param name="key">Der Key des gewäschten Kontextwert.</param>
		/// <returns>Der Wert des gesuchten Wert - falls nicht gefunden null.</returns>
		public object GetContextValue(string key)
		{
			object value;
			// A missing key and a stored null both give null, and callers cannot tell them apart.
			context.TryGetValue(key, out value);
			return value;
		}

		/// <summary>
		/// Sucht den Kontextwert für den Wert mit dem angegebenen Key.
		/// </summary>
		/// <param name="key">Der Key des gewäschten Kontextwert.</param>
		/// <returns>Der Wert des gesuchten Wert - falls nicht gefunden <see cref="string.Empty"/>.</returns>
		public string GetContextValueAsString(string key)
		{
			object value;
			context.TryGetValue(key, out value);
			// A missing key or a stored null both give an empty string; any other value goes
			// through its own ToString.
			if (value == null)
			{
				return string.Empty;
			}
			return value.ToString();
		}

		/// <summary>
		/// Holt sich alle Werte aus den Kontexten.
		/// </summary>
		/// <returns>Alle aktuellen Kontextwerte.</returns>
		public Dictionary<string, object> GetContextValues()
		{
			// Returns a new dictionary: adding or removing entries in it leaves the context
			// untouched, but the value objects are shared.
			return context.ToDictionary(element => element.Key, element => element.Value);
		}

		#endregion
	}
}
