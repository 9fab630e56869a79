/*
 * Binds the capture form's fields for one item to the data stored under the capture key in the
 * parent work item's State. Every property reads and writes through MaskenDaten, so when that
 * State entry is replaced, the form shows the new item. Setters raise property-change
 * notifications. The error texts come from a validation service that is looked up lazily.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFEdelmetalle;
using Torderel.Framework.Dataelements;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Windows.Controls.ExtenderProviders;
using System.ComponentModel;

namespace Torderel.DORVAFEN.UI.EFEdelmetalle
{
	/// <summary>
	/// Controller für Erfassungsmaske Edelmetalle
	/// </summary>
	public sealed class EFEdelmetalleErfassungController : DORVAFENEinzelerfassungController, IEFCommonData
	{
		/// <summary>
		/// Art des Gegenstandes des gebundenen Datensatzes.
		/// </summary>
		public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
		{
			get { return this.MaskenDaten.ArtGegenstand; }
		}


        #region Properties 
        /// <summary>
        /// Gibt die MaskenDaten der Erfassungsmaske für Edelmetalle zurück
        /// </summary>
        public IEFEdelmetalleErfassungMaskenDaten MaskenDaten
		{
			get
			{
				// The State lookup runs on every access; a missing key or a different type yields
				// null, and the property getters below then throw NullReferenceException.
				return base.WorkItem.Parent.State["DORVAFEN.State.EFEdelmetalleErfassungMaskenDaten"] as IEFEdelmetalleErfassungMaskenDaten;
			}
		}

		private IEFEdelmetalleValidation validationService;
		public IEFEdelmetalleValidation ValidationService
		{
			get
			{
				if (validationService == null)
				{
					// Looked up once, on the first access, from the work item's Services.
					validationService = WorkItem.Services.Get<IEFEdelmetalleValidation>();
				}
				return validationService;
			}
		}

        /// <summary>
        /// Status des Fehlers Bezeichnung
        /// </summary>
        public string BezeichnungError { get; set; }

        /// <summary>
        /// Status des Fehlers Wert am Stichtag
        /// </summary>
        public string WertAmStichtagError { get; set; }

        /// <summary>
        /// Status des Fehlers Verkehrswert
        /// </summary> 
        public string VerkehrswertError { get; set;  }

        /// <summary>
        /// Status
        /// </summary>
        internal string VerkehrswertSteuerwertWarning { get; private set; } 
        #endregion


		#region Konstruktor
		/// <summary>
		/// Konstruktor
		/// </summary>
		[InjectionConstructor]
		public EFEdelmetalleErfassungController()
		{
		}
		#endregion


        #region Properties

        /// <summary>
        /// Id des Gegenstands.
        /// </summary>
        public int IdGegenstand
		{ 
			get
			{
                return MaskenDaten.IdGegenstand;
			}
			set
			{
				MaskenDaten.IdGegenstand = value;
				base.OnPropertyChanged("IdGegenstand");
			}
		}

        /// <summary>
        /// Id des gemeinsamen Recordsets
        /// </summary>
        public int IdRecSet { get; set; }

        /// <summary>
        /// Bezeichnung
        /// </summary>
		[Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public string Bezeichnung
		{
			get
			{
				return MaskenDaten.Bezeichnung;
			}
			set
			{
				MaskenDaten.Bezeichnung = value;
				base.OnPropertyChanged("Bezeichnung");
                // Liste muss aktualisiert werden
                FireEnableListButtons();
			}
		} 

        /// <summary>
        /// Geht True zurück wenn Dirty = true
        /// </summary>
        public bool IsDirty
		{
			get
			{
				// Without a work item this reports false; otherwise the result comes from the work
				// item's IsDirty, cast to IEFAllgemeinHandler.
				if (base.WorkItem != null)
				{
					return ((IEFAllgemeinHandler)base.WorkItem).IsDirty(MaskenDaten);
				}
				return false;
			}
			// Assignments are ignored; the value always comes from the getter.
			set
			{
			}
		}

		/// <summary>
		/// Wert am Stichtag
		/// </summary> 
		[Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? Steuerwert
		{
			get
			{
				return MaskenDaten.Steuerwert;
			}
			set
			{
				// GetValueOrDefault turns null into 0, so clearing the field stores 0.
				MaskenDaten.Steuerwert = value.GetValueOrDefault();
				OnPropertyChanged("Steuerwert");
			}
		}

		/// <summary>
		/// Verkehrswert
		/// </summary> 
		[Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? Verkehrswert
		{
			get
			{
				return MaskenDaten.Verkehrswert;
			}
			set
			{
				// As with Steuerwert, null is stored as 0.
				MaskenDaten.Verkehrswert = value.GetValueOrDefault();
				OnPropertyChanged("Verkehrswert");
			}
		}
        #endregion


        #region Methoden
        /// <summary>
        /// Pflegt die InfoProviderMessages neu
        /// </summary>
        	internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
		{
			// With clear set, all four texts are emptied; otherwise only the three error texts are
			// recomputed from the current data, and VerkehrswertSteuerwertWarning keeps its value.
			if (clear)
			{
				BezeichnungError = string.Empty;
				WertAmStichtagError =string.Empty;
				VerkehrswertError =string.Empty;
				VerkehrswertSteuerwertWarning = string.Empty;
			}
			else
			{
                BezeichnungError = ValidationService.BezeichnungErrorText(MaskenDaten.Bezeichnung);
                WertAmStichtagError = ValidationService.WertAmStichtagErrorText(MaskenDaten.Steuerwert); 
                VerkehrswertError = ValidationService.VerkehrswertErrorText(MaskenDaten.Verkehrswert);
			}
		}

        /// <summary>
        /// Übernimmt Wert vom EingabeFeld in das andere nach
        /// </summary>
        /// <param name="vonEingabefeld">EF bei welchem die Eingabe geendert wurde</param>
        /// <param name="nachEingabefeld">EF bei welchem die Eingaben aktuallisiert werden sollen</param>
        	internal void EingabeNachVerkehrswertUebernehmen(string vonEingabefeld, string nachEingabefeld)
		{
			// The strings are only tested for blank; the value copied is the Steuerwert property.
			// For example, "1000" and "" copy Steuerwert into Verkehrswert through its setter,
			// while "1000" and "500" change nothing.
			if (!string.IsNullOrWhiteSpace(vonEingabefeld) && string.IsNullOrWhiteSpace(nachEingabefeld))
			{
				Verkehrswert = Steuerwert;
			}
		} 
        #endregion
    }
}
