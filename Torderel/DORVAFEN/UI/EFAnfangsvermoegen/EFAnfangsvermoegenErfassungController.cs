/*
 * Backs the entry form for one starting asset. Each bound property reads and writes the mask data
 * held in the parent work item's state, then raises a change notification. The setters for the
 * description and the value also signal the list buttons. Error texts for those two mandatory
 * fields come from the validation service, which is fetched on first use.
 * RefreshErrorWarningInfoProviderMessages stores the texts for the view to read.
 */
namespace Torderel.DORVAFEN.UI.EFAnfangsvermoegen
{
	using System.ComponentModel;
	using Torderel.DORVAFEN.Basis.Definitions;
	using Torderel.DORVAFEN.EFAllgemein;
	using Torderel.DORVAFEN.EFAnfangsvermoegen;
	using Torderel.Framework.Dataelements;
	using Torderel.Framework.EventModel;
	using Torderel.Framework.ObjectBuilder;
	using Torderel.Framework.PlugInModel;

	public sealed class EFAnfangsvermoegenErfassungController : DORVAFENEinzelerfassungController, IEFCommonData, IEFAnfangsvermoegenErfassungController
	{
		/// <summary>
		/// Art des Gegenstandes des gebundenen Datensatzes.
		/// </summary>
		public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
		{
			get { return this.MaskenDaten.ArtGegenstand; }
		}

		private IEFAnfangsvermoegenValidation validationService;

		/// <summary>
		/// Holt die Maskendaten für diesen Controller.
		/// </summary>
		public IEFAnfangsvermoegenErfassungMaskenDaten MaskenDaten
		{
			get
			{
				// Looked up again on every access under a fixed state key. If the entry is missing
				// or of another type, the result is null, and every property that reads through it
				// then throws NullReferenceException.
				return WorkItem.Parent.State["DORVAFEN.State.EFAnfangsvermoegenErfassungMaskenDaten"] as IEFAnfangsvermoegenErfassungMaskenDaten;
			}
		}
		
		public IEFAnfangsvermoegenValidation ValidationService
		{
			get
			{
				// Resolved from the work item on first use and kept for all later calls.
				if (validationService == null)
				{
					validationService = WorkItem.Services.Get<IEFAnfangsvermoegenValidation>();
				}

				return validationService;
			}
		}

		internal string BezeichnungError 
		{ 
			get;
			private set;
		}

		internal string VerkehrswertError
		{
			get;
			private set;
		}
		

		[InjectionConstructor]
		public EFAnfangsvermoegenErfassungController()
			: base()
		{}

		public int IdGegenstand
		{
			get
			{
				return MaskenDaten.IdGegenstand;
			}
			set
			{
				MaskenDaten.IdGegenstand = value;
				OnPropertyChanged("IdGegenstand");
			}
		}

		/// <summary>
		/// Unlike IdGegenstand, this value lives in the controller and not in the mask data, and it
		/// raises no change notification.
		/// </summary>
		public int IdRecSet { get; set; }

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
				OnPropertyChanged("Bezeichnung");
				// Only this setter and the one for WertBeiBeginnZugewinngemeinschaft fire this,
				// and these are the two fields the validation checks.
				FireEnableListButtons();
			}
		}

		[Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? WertBeiBeginnZugewinngemeinschaft
		{
			get
			{
				return MaskenDaten.WertBeiBeginnZugewinngemeinschaft;
			}
			set
			{
				MaskenDaten.WertBeiBeginnZugewinngemeinschaft = value;
				OnPropertyChanged("WertBeiBeginnZugewinngemeinschaft");
				FireEnableListButtons();
			}
		}

		[Dataelement(2136, "Torderel.DORVAFEN.DEProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public string Notiz
		{
			get
			{
				return MaskenDaten.Notiz;
			}
			set
			{
				MaskenDaten.Notiz = value;
				OnPropertyChanged("Notiz");			
			}
		}

		public bool IsDirty { get; set;}

		[Dataelement(30014, "Torderel.DORVAFEN.DEProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public decimal? Verkehrswert
		{
			get
			{
				return MaskenDaten.Verkehrswert;
			}
			set
			{
				MaskenDaten.Verkehrswert = value;
				OnPropertyChanged("Verkehrswert");				
			}
		}

		internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
		{
			// With clear set, both texts become empty, so the view drops its markers without
			// validating. Otherwise the texts are rebuilt from the mask data; for example, a null
			// WertBeiBeginnZugewinngemeinschaft gives VerkehrswertError the required-value text.
			if (clear)
			{
				BezeichnungError = string.Empty;
				VerkehrswertError = string.Empty;
				return;
			}
			BezeichnungError = ValidationService.BezeichnungErrorText(MaskenDaten.Bezeichnung);
			VerkehrswertError = ValidationService.VerkehrswertErrorText(MaskenDaten.WertBeiBeginnZugewinngemeinschaft);			
		}
	}
}
