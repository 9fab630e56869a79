/*
 * Serves a Windows Forms screen as a binding source over one shared mask data object. That object
 * arrives by constructor injection and is replaced whenever the work item state under
 * "DORVAFEN.State.QuotenPersonenMaskenDaten" changes. Nearly every property forwards to it and falls
 * back to a fixed default while it is null, so bindings keep working before data arrives. After a
 * state change or an explicit refresh, PropertyChanged is raised and the person list's bindings
 * are reset, so bound controls read everything again. User actions on people, the view kind and
 * the distribution method are turned into published events (new, edit, update, delete, refresh
 * display) for other parts of the work item to act on.
 */
#region Using Directives

using System; using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Text;

using Torderel.Framework;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Dataelements;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.CommandBars;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.StateModel;
using Torderel.Framework.Validation;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Windows.Forms;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.QuotenPersonen;

using Torderel.DORVAFEN.UI.Business;

using Torderel.DORVAFEN.UI.Presentation;

#endregion Using Directives

namespace Torderel.DORVAFEN.UI.Presentation.QuotenPersonen
{
    public sealed class QuotenPersonenController : Torderel.Framework.PresentationModel.Controller,
		INotifyPropertyChanged,
		IQuotenPersonenMainViewMaskenDaten,
		IQuotenPersonenMainViewMeldungen,
		IQuotenPersonenMainViewControllerDaten
	{

		#region Eigene Membervariablen

		/// <summary>
		/// Backing store for MaskenDaten. It is set by the constructor, by state injection through
		/// MaskenDaten and by OnStateChangedQuotenPersonenDatenToShow, so it becomes null if a new
		/// state value is not this interface.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		private IQuotenPersonenMainViewMaskenDaten maskenDaten = null;

		/// <summary>
		/// Unbekannt marks "not chosen yet"; the ArtAnsicht getter replaces it on first read.
		/// </summary>
		private ArtPersonenAnsicht artAnsicht = ArtPersonenAnsicht.Undefined;

		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		private readonly IPersonenValidationService validationService = null;

		private IValidationResultCollection hintCollection = null;

		/// <summary>
		/// Height of one generation level in the graphic; Height multiplies it by the level count.
		/// </summary>
		private const int HoeheEinerEbene = 160;

	    #endregion

	    #region IQuotenPersonenMainViewMaskenDaten und IQuotenPersonenMainViewMeldungen
		/// <summary>
		/// Bindet die MeldungenHash
		/// </summary>
		public System.Collections.Hashtable MeldungenHash
		{
			get
			{
				// Without mask data a new empty table is returned on every read, so anything added
				// to it is not kept.
				if (MaskenDaten != null)
				{
					return MaskenDaten.MeldungenHash;
				}
				return new System.Collections.Hashtable();
			}
		}

		public int HandleErblasser
		{
			get
			{
				if (MaskenDaten != null)
				{
					return MaskenDaten.HandleErblasser;
				}

				// -1 signals that no handle is available; the setter below drops assigned values
				// while there is no mask data.
				return -1;
			}
			set
			{
				if (MaskenDaten != null)
				{
					MaskenDaten.HandleErblasser = value;
				}
			}
		}

		public bool IsPlanfall
		{
			get
			{
				return MaskenDaten != null ? MaskenDaten.IsPlanfall : false;
			}
			set
			{
			}
		}

		public bool IsAusgangslage
		{
			get
			{
				// This is the inverse of IsPlanfall only while mask data exists; without it both
				// properties report false.
				return MaskenDaten != null ? !MaskenDaten.IsPlanfall : false;
			}
		}

		/// <summary>
		/// Linke Grid-Liste der Personen
		/// </summary>
		public IQuotenPerson SelectedPerson
		{
			get
			{
				if (MaskenDaten != null)
				{
					return MaskenDaten.SelectedPerson;
				}

				return null;
			}
			set
			{
				// Null is ignored, so this setter cannot clear the selection. A non-null person is
				// selected by its DBIndex through the work item, and the getter then reports
				// whatever MaskenDaten holds, not the object that was assigned.
				if (value != null)
				{
					SetSelectedPerson(value.DBIndex);
				}
			}
		}

		/// <summary>
		/// Linke Grid-Liste der Personen
		/// </summary>
		public IQuotenPerson PersonInBearbeitung
		{
			get
			{
				if (MaskenDaten != null)
				{
					return MaskenDaten.PersonInBearbeitung;
				}

				return null;
			}
		}

		[Dataelement(30062, "Torderel.DORVAFEN.DEProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public Erbverteilungsverfahren Erbverteilungsverfahren
		{
			get
			{
				if (MaskenDaten != null)
				{
					return MaskenDaten.Erbverteilungsverfahren;
				}

				// GesetzlicheErbfolge is reported while no mask data exists, and assignments in
				// that state are dropped.
				return Erbverteilungsverfahren.Gesetzlich;
			}
			set
			{
				if (MaskenDaten != null)
				{
					// Comparing first means the change event fires only on a real change, so
					// binding the same value again does not notify subscribers.
					if (MaskenDaten.Erbverteilungsverfahren != value)
					{
						MaskenDaten.Erbverteilungsverfahren = value;
						FireErbeinsetzungsverfahrenChanged();
					}
				}
			}
		}

		/// <summary>
		/// Erbeinsetzungsverfahren geaendert
		/// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "ZuordnungAendern")]
        [EventPublication("topic://DORVAFEN.Event.ErbeinsetzungsverfahrenChanged", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs> ErbeinsetzungsverfahrenChanged;

		/// <summary>
		/// Fuegt ein Event fuer die Aenderung des ERbeinsetzungsverfahrenes hinzu
		/// </summary>
		private void FireErbeinsetzungsverfahrenChanged()
		{
			EventHandler<EventArgs> handler = ErbeinsetzungsverfahrenChanged;
			if (handler != null)
			{
				// The event is typed with plain EventArgs, but the argument passed is a
				// DataEventArgs<int> holding the integer value of the new method, so subscribers
				// must cast it to read the value.
				DataEventArgs<int> dataArgs = new DataEventArgs<int>((int)MaskenDaten.Erbverteilungsverfahren);
				handler(this, dataArgs);
			}
		}


		/// <summary>
		/// ThePersons and TheRelations hand out the mask data's own collections and return null
		/// while there is no mask data.
		/// </summary>
		public IPersonenContainer ThePersons
		{
			get
			{
				if (MaskenDaten != null)
				{
					return MaskenDaten.ThePersons;
				}

				return null;
			}
		}

		public IFamilienRelationenCollection TheRelations
		{
			get
			{
				if (MaskenDaten != null)
				{
					return MaskenDaten.TheRelations;
				}

				return null;
			}
		}

		public Torderel.DORVAFEN.Basis.Bruch ZuVerteilenderRest { get; set; }

		/// <summary>
		/// Sachverhalts-Guid für Anzeige der WEBLINKs.
		/// Nur gesetzt, wenn der Senario-Dialog direkt von der Sachverhaltsauswahl aus aufgerufen wird.
		/// Ansonsten null oder eine leere Guid (liegt davon ab, wie der Dialog aufgerufen wird)!
		/// </summary>
		public Guid CentralClientGuid { get; set; }

		public bool SilentCall { get; set; }

		public int InternalClientNumber { get; set; }

		public string MandantName { get; set; }

		public string Planfallbezeichung { get; set; }

		/// <summary>
		/// PersonBearbeiten-Groupbox anzeigen / verstecken
		/// </summary>
		public bool IsPersonBearbeitenVisible
		{
			get
			{
				return true;
			}
		}

		public int Width { get; set; }

		public int Height
		{
			get
			{
				// Example: 3 levels give 3 * 160 + 90 = 570. Without mask data the result is just
				// 160, not the 250 that one level would give through the formula.
				if (MaskenDaten != null)
				{
					return (MaskenDaten.AnzahlEbenenInGrafik * HoeheEinerEbene) + 90;
				}

				return HoeheEinerEbene;
			}
			set
			{
			}
		}

		/// <summary>
		/// GrafikGroesse
		/// </summary>
		public Size GrafikGroesse
		{
			get
			{
				// Width is whatever was last assigned and stays 0 until set, while Height is
				// derived from the level count.
				return new Size(Width, Height);
			}
		}

		/// <summary>
		/// gibt an ,ob gerade eine Person selektiert ist
		/// </summary>
		private bool IsPersonSelected
		{
			get
			{
				// This checks SelectedPerson, yet the editing properties below read
				// PersonInBearbeitung, so they rely on PersonInBearbeitung being non-null whenever
				// a person is selected.
				return MaskenDaten != null ? MaskenDaten.SelectedPerson != null : false;
			}
		}

		[Dataelement(30059, "Torderel.DORVAFEN.DEProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public ArtPersonenAnsicht ArtAnsicht
		{
			get
			{
				// Muss vor Datenbindung gesetzt werden, daher so !
				if (artAnsicht == ArtPersonenAnsicht.Undefined)
				{
					// Assigning through the property rather than the field means the first read
					// also raises the refresh display event, as a side effect of a getter.
					ArtAnsicht = ArtPersonenAnsicht.Grafik;
				}
				return artAnsicht;
			}
			set
			{
				// The refresh event fires only when the view kind actually changes.
				if (artAnsicht != value)
				{
					artAnsicht = value;
					FireRefreshDisplayPersonen();
				}
			}
		}


		/// <summary>
		/// Index des ausgewaehlten Personensatzes, gesetzt wenn ueber das Burger-Menü die beziehungsart selektiert wurde
		/// </summary>
		public int IdBeziehungVerwandtschaft { get; set; }

		/// <summary>
		/// Hilfsmethode fuer FxCop.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void SetControllerAsBindingSource()
		{
		}

		/// <summary>
		/// Bindet den SachverhaltEigentuemer des Ausgabe-AP
		/// </summary>
		public string SachverhaltEigentuemer
		{
			get
			{
				// Reads straight from work item state under the same key that feeds MaskenDaten,
				// not through the field. A missing entry, or one of another type, yields an empty
				// string.
				IQuotenPersonenMainViewMaskenDaten dataObject = WorkItem.State["DORVAFEN.State.QuotenPersonenMaskenDaten"] as IQuotenPersonenMainViewMaskenDaten;
				return dataObject != null ? dataObject.SachverhaltEigentuemer : string.Empty;
			}
		}

		/// <summary>
		/// Bindet die Headline Absatz im AP Ausgabe-AP
		/// </summary>
		public string HeadlineSachverhaltEigentuemer
		{
			get
			{
				IQuotenPersonenMainViewMaskenDaten dataObject = WorkItem.State["DORVAFEN.State.QuotenPersonenMaskenDaten"] as IQuotenPersonenMainViewMaskenDaten;
				// The fixed heading prefix, which ends in a space, is joined to the owner text.
				// Without state data the whole heading is empty, not just the owner part.
				return dataObject != null ? "Parenteldarstellung zu Eigentümer " + dataObject.SachverhaltEigentuemer : string.Empty;
			}
		}

		/// <summary>
		/// Bindet den Familienstand im Ausgabe-AP
		/// </summary>
		public string SachverhaltFamilienstand
		{
			get
			{
				IQuotenPersonenMainViewMaskenDaten dataObject = WorkItem.State["DORVAFEN.State.QuotenPersonenMaskenDaten"] as IQuotenPersonenMainViewMaskenDaten;
				return dataObject != null ? dataObject.SachverhaltFamilienstand : string.Empty;
			}
		}

		/// <summary>
		/// Bindet die Erbverteilungsverfahren im Ausgabe-AP
		/// </summary>
		public string SachverhaltErbverteilungsverfahren
		{
			get
			{
				IQuotenPersonenMainViewMaskenDaten dataObject = WorkItem.State["DORVAFEN.State.QuotenPersonenMaskenDaten"] as IQuotenPersonenMainViewMaskenDaten;
				return dataObject != null ? dataObject.SachverhaltErbverteilungsverfahren : string.Empty;
			}
		}

		public string SelectedPersonBearbeitenTitel
		{
			get
			{
				if (this.IsPersonSelected)
				{
					// The title is the relationship and tax class text and the name-with-birthdate
					// text joined by one space; the dash placeholder is shown when nothing is
					// selected.
					return MaskenDaten.SelectedPerson.BeziehungSteuerklasse + " " + MaskenDaten.SelectedPerson.VornameNameGeburtsdatum;
				}

				return "------";
			}
		}

		#endregion

		public BindingList<IPersonenSatz> PersonenListe
		{
			get
			{
				// Unlike the other properties this reads the field without a null check. Mask data
				// must therefore be present whenever the list is bound or UpdateDataBindings runs,
				// or a NullReferenceException results.
				return maskenDaten.PersonenListe;
			}
		}

		public int AnzahlEbenenInGrafik
		{
			get
			{
				if (MaskenDaten != null)
				{
					return MaskenDaten.AnzahlEbenenInGrafik;
				}

				// One level is assumed while there is no mask data.
				return 1;
			}
			set
			{
			}
		}

		#region Ereignisverarbeitung

		/// <summary>
		/// OnRefreshQuotenpersonenMaskenDaten
		/// </summary>
		[EventSubscription("topic://DORVAFEN.Event.RefreshQuotenpersonBearbeitenDaten", ThreadOption.UserInterface)]
		public void OnRefreshQuotenpersonenMaskenDaten(object sender, EventArgs e)
		{
			try
			{
				// Raising PropertyChanged with an empty property name tells Windows Forms bindings
				// that every property may have changed.
				AllPropertiesChanged();
			}
			catch (Exception ex)
			{
				// Ausnahmefehlerbehandlung
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
				// The exception is shown and then rethrown, so the event publisher also sees the
				// failure. OnPropertyChanged and the state-change handler swallow theirs instead.
				throw;
			}
		}

		internal void AllPropertiesChanged()
		{
			OnPropertyChanged(string.Empty);
		}

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The OnPropertyChanged method is used to fire the PropertyChanged event.
		/// </summary>
		/// <param name="propertyName">Property Name</param>
		[SuppressMessage("Microsoft.Design", "CA1047:DoNotDeclareProtectedMembersInSealedTypes")]
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		protected void OnPropertyChanged(string propertyName)
		{
			try
			{
				// Exceptions thrown by subscribers are traced and shown but not passed on, so one
				// failing binding does not stop the caller.
				if (PropertyChanged != null)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
			catch (Exception ex)
			{
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}

		/// <summary>
		/// Requires the owning work item to implement IQuotenPersonenWorkItem, or the cast throws
		/// InvalidCastException. The selection is then read back through MaskenDaten.
		/// </summary>
		public void SetSelectedPerson(int dbIndex)
		{
			((IQuotenPersonenWorkItem)this.WorkItem).SetSelectedPerson(dbIndex);
		}

		#endregion


		#region Konstruktor

		[InjectionConstructor]
		public QuotenPersonenController(
			[ServiceDependency] IQuotenPersonenMainViewMaskenDaten maskenDaten,
			[ServiceDependency] IPersonenValidationService validationService
			)
			: base()
		{
			// A null mask data object throws here; the validation service is stored without any
			// check.
			Guard.ArgumentNotNull(maskenDaten, "maskenDaten");
			this.maskenDaten = maskenDaten;
			this.artAnsicht = ArtPersonenAnsicht.Undefined;
            this.validationService = validationService;
		}

		#endregion

		#region IQuotenPersonenMainViewMaskenDaten

        /// <summary>
        /// Get/Set
        /// </summary>
        [State("DORVAFEN.State.QuotenPersonenMaskenDaten")]
        public IQuotenPersonenMainViewMaskenDaten MaskenDaten
        {
            // The State attribute lets the framework inject the object kept in work item state
            // under this key, so this controller shares it with every other reader of that key.
            get { return maskenDaten; }
            set { maskenDaten = value; }
        }

        public IValidationResultCollection HintCollection
        {
            get { return hintCollection; }
        }

		public IValidationResultCollection DoQuotenPersonValidation(IValidationManager validationManager)
		{
			// Throws if MaskenDaten is null. The result comes straight from the mask data object
			// and is not stored in hintCollection.
			return MaskenDaten.DoQuotenPersonValidation(validationManager);
		}

		private bool _isGraphicVisible = false;

		public bool IsGraphicVisible
		{
			get { return _isGraphicVisible; }
			set
			{
				// The refresh display event fires on every assignment, even when the value is
				// unchanged, unlike ArtAnsicht.
				_isGraphicVisible = value;
				FireRefreshDisplayPersonen();
			}
		}
	    #endregion

		/// <summary>
		/// Zugriff auf das Backup
		/// </summary>
		string IQuotenPersonenMainViewMaskenDaten.SachverhaltErbverteilungsverfahren
		{
			// These explicit interface members forward both ways to MaskenDaten with no null
			// check. The public property of the same name reads work item state instead and
			// tolerates its absence.
			get { return MaskenDaten.SachverhaltErbverteilungsverfahren; }
			set { MaskenDaten.SachverhaltErbverteilungsverfahren = value; }
		}

		#region IMaskenDatenControllerFuerPersonenBearbeitung

		public string PersonName
		{
			get
			{
				// PersonName and SelectedPersonName read and write the same Name of the person
				// being edited. An edit through one appears in the other, but the setters raise no
				// PropertyChanged.
				return IsPersonSelected ? MaskenDaten.PersonInBearbeitung.Name : string.Empty;
			}
			set
			{
				// Writes are dropped while no person is selected, so a bound control cannot change
				// anything before a selection exists.
				if (IsPersonSelected)
				{
					MaskenDaten.PersonInBearbeitung.Name = value;
				}
			}
		}

		public string SelectedPersonName
		{
			get
			{
				return IsPersonSelected ? MaskenDaten.PersonInBearbeitung.Name : string.Empty;
			}
			set
			{
				if (IsPersonSelected)
				{
					MaskenDaten.PersonInBearbeitung.Name = value;
				}
			}
		}

		public string SelectedPersonVorname
		{
			get
			{
				return IsPersonSelected ? MaskenDaten.PersonInBearbeitung.Vorname : string.Empty;
			}
			set
			{
				if (IsPersonSelected)
				{
					MaskenDaten.PersonInBearbeitung.Vorname = value;
				}
			}
		}

		public Geschlecht SelectedPersonGeschlecht
		{
			get
			{
				// Maennlich is reported while nothing is selected.
				return IsPersonSelected ? MaskenDaten.PersonInBearbeitung.Geschlecht : Geschlecht.IsMale;
			}
			set
			{
				if (IsPersonSelected)
				{
					MaskenDaten.PersonInBearbeitung.Geschlecht = value;
				}
			}
		}


		public DateTime SelectedPersonGeburtsdatum
		{
			get
			{
				// Today's date is shown while nothing is selected, so this default changes with
				// the day the getter runs.
				return IsPersonSelected ? MaskenDaten.PersonInBearbeitung.Geburtsdatum : DateTime.Today;
			}
			set
			{
				if (IsPersonSelected)
				{
					MaskenDaten.PersonInBearbeitung.Geburtsdatum = value;
				}
			}
		}

		#endregion IMaskenDatenControllerFuerPersonenBearbeitung

		#region IQuotenPersonenMainViewControllerDaten

		/// <summary>
		/// GrafikGroesse
		/// </summary>
		public Size GrafikSize
		{
			get
			{
				return this.GrafikGroesse;
			}
		}

		/// <summary>
		/// SachverhaltEigentuemer
		/// </summary>
		string IQuotenPersonenMainViewMaskenDaten.SachverhaltEigentuemer
		{
			get { return MaskenDaten.SachverhaltEigentuemer; }
			set { MaskenDaten.SachverhaltEigentuemer = value; }
		}

		/// <summary>
		/// Familienstand
		/// </summary>
		string IQuotenPersonenMainViewMaskenDaten.SachverhaltFamilienstand
		{
			get { return MaskenDaten.SachverhaltFamilienstand; }
			set { MaskenDaten.SachverhaltFamilienstand = value; }
		}

		/// <summary>
		/// Controller-local auto-property that satisfies the interface; the public
		/// ErbfallGesamtErrorText below does not use it and reads the mask data's builder instead.
		/// </summary>
		StringBuilder IQuotenPersonenMainViewMeldungen.ErbfallGesamtErrorText { get; set; }

		/// <summary>
		/// Hinweis
		/// </summary>
		public string ErbfallGesamtErrorText
		{
			get
			{
				string strHilf = string.Empty;

				if (MaskenDaten != null)
				{
					// Requires MaskenDaten to also implement IQuotenPersonenMainViewMeldungen and
					// its builder to be non-null, or the cast or ToString throws. Example: a
					// builder holding two appended lines yields both as one string.
					strHilf = ((IQuotenPersonenMainViewMeldungen)MaskenDaten).ErbfallGesamtErrorText.ToString();
				}

				return strHilf;
			}
		}

		/// <summary>
		/// Gibt die Nachricht für die Durchsetzung im Overlay zurück.
		/// </summary>
		StringBuilder IQuotenPersonenMainViewMeldungen.ErbeinsetzungWarnungText { get; set; }

		/// <summary>
		/// Hinweis
		/// </summary>
		public string ErbeinsetzungWarnungText
		{
			get
			{
				string strHilf = string.Empty;

				if (MaskenDaten != null)
				{
					strHilf = ((IQuotenPersonenMainViewMeldungen)MaskenDaten).ErbeinsetzungWarnungText.ToString();
				}

				return strHilf;
			}
		}

		/// <summary>
		/// Gibt die im IQuotenPersonenMainViewControllerDaten hinterlegte Fehlermeldung, falls der Familienstand "verheiratet"
		/// gewählt wurde, aber dem Erbfall keine Person von Geschlecht "weiblich" / "männlich" hinzugefügt wurden.
		/// </summary>
		public string FamilienstandGatteErrorText
		{
			get
			{
				string strHilf = string.Empty;

				if (MaskenDaten != null)
				{
					// Needs the same preconditions as ErbfallGesamtErrorText: the mask data must
					// implement the message interface and hold a non-null builder.
					strHilf = ((IQuotenPersonenMainViewMeldungen)MaskenDaten).FamilienstandGatteErrorText.ToString();
				}

				return strHilf;
			}
		}

		/// <summary>
		/// Gibt die Nachricht für die Durchsetzung im Overlay zurück.
		/// </summary>
		public string ErbeinsetzungErrorText
		{
			get
			{
				string strHilf = string.Empty;

				if (MaskenDaten != null)
				{
					strHilf = ((IQuotenPersonenMainViewMeldungen)MaskenDaten).ErbeinsetzungErrorText.ToString();
				}

				return strHilf;
			}
		}

		/// <summary>
		/// Gibt die im IQuotenPersonenMainViewControllerDaten hinterlegte Fehlermeldung, falls der Familienstand "verheiratet"
		/// gewählt wurde, aber dem Erbfall keine Person von Geschlecht "weiblich" / "männlich" hinzugefügt wurden.
		/// </summary>
		StringBuilder IQuotenPersonenMainViewMeldungen.FamilienstandGatteErrorText
		{
			get
			{
				// Through this interface the controller itself reports no builder and ignores
				// assignments. The readable text comes only from MaskenDaten, through the public
				// property.
				return null;
			}
			set
			{

			}
		}

		/// <summary>
		/// Gibt die Nachricht für die Durchsetzung im Overlay zurück.
		/// </summary>
		StringBuilder IQuotenPersonenMainViewMeldungen.ErbeinsetzungErrorText
		{
			get
			{
				return null;
			}
			set
			{

			}
		}

		#endregion

		#region Eventhandling

		/// <summary>
		/// Implementierung des Ereignishandlers für den STateChanged bei den Quotenpersonendaten
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[StateChanged("DORVAFEN.State.QuotenPersonenMaskenDaten", ThreadOption.UserInterface)]
		public void OnStateChangedQuotenPersonenDatenToShow(object sender, StateChangedEventArgs e)
		{
			// A null argument is ignored and keeps the current mask data.
			if (e == null)
			{
				return;
			}

			try
			{
				// A new value that is null or of another type leaves the field null.
				// UpdateDataBindings then fails on PersonenListe, and the catch below traces and
				// shows that exception instead of propagating it.
				maskenDaten = e.NewValue as IQuotenPersonenMainViewMaskenDaten;
				UpdateDataBindings();
				Validate();
			}
			catch (Exception exception)
			{
                DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Presentation");
			}
		}

		#endregion

		#region Funktionen

		/// <summary>
		/// Runs the same rebind sequence as a state change, for internal callers, but without the
		/// exception guard.
		/// </summary>
		internal void RefreshPersonenListe()
		{
			UpdateDataBindings();
			Validate();
		}

		private void UpdateDataBindings()
		{
			// CR 83
			// Für alle gebundenen Properties das PropertyChanged feuern
			// wegen Ausmischung von Mandant < 1252 und von Mandanten >= 1252 (falsche Sortierung z.b Bindung ueber Liste + Index)

				if (PropertyChanged != null)
			{
			// These change notifications use the names Text, SelectedValue and Checked, which are
			// control property names rather than properties of this class. The list reset that
			// follows makes list-bound controls read all rows again.
			PropertyChanged(this, new PropertyChangedEventArgs("Text"));
			PropertyChanged(this, new PropertyChangedEventArgs("SelectedValue"));
			PropertyChanged(this, new PropertyChangedEventArgs("Checked"));
			}

			// Runs even when nobody listens to PropertyChanged.
			PersonenListe.ResetBindings();
		}

		private void Validate()
		{
			IQuotenPersonenMainViewMaskenDaten dataObject = this.maskenDaten;
		}

		/// <summary>
		/// IValidationResultCollection
		/// </summary>
		private void ReplaceCustomResult(IValidationResultCollection resultCollection)
		{
			if (resultCollection != null)
			{
				hintCollection = resultCollection;
			}
		}

		/// <summary>
		/// Handler zur Person
		/// </summary>
		internal void OpenPerson(List<int> selectedIds)
		{
			// Raises one update event per id, in list order. An empty list raises nothing, a
			// duplicate id raises twice, and a null list throws.
			foreach (int dbIndexPerson in selectedIds)
			{
				FirePersonUpdateInPersonenEvent(dbIndexPerson);
			}
		}

		/// <summary>
		/// Global scope reaches subscribers beyond this work item, unlike the work-item-scoped
		/// person events below.
		/// </summary>
		[EventPublication("topic://DORVAFEN.Event.PersonUpdateInPersonen", PublicationScope.Global)]
		public event EventHandler<PersonBearbeitenStartEventArgs> UpdatePersonEvent;

		/// <summary>
		/// FirePersonUpdateInPersonenEvent
		/// </summary>
		private void FirePersonUpdateInPersonenEvent(int dbIndexPerson)
		{
			EventHandler<PersonBearbeitenStartEventArgs> handler = UpdatePersonEvent;
			if (handler != null)
			{
				// INIT PersonBearbeitenStartEventArgs
				PersonBearbeitenStartEventArgs eventArgs = new PersonBearbeitenStartEventArgs()
				{
					DbIndexPerson = dbIndexPerson,
					DirektanlageArt = PersonDirektanlageArt.Undefiniert,
					DirektanlageText = "direktanlagetext",
					GenderAllowed = Geschlecht.IsUndefined,
					IsNeuanlage = true,
				};

				// Subscribers receive a fixed string as sender, not the controller. The arguments
				// always mark a new creation with an undefined creation kind and an undefined
				// allowed gender, whatever the id refers to.
				handler("PersonUpdateInPersonenEvent", eventArgs);
			}
		}
		#endregion

		#region Grafik-Kontextmenü im Popup

		/// <summary>
		/// Ermittelt den Art für das Kontextmenü
		/// </summary>
		/// <param name="artBeziehung">TypeGrafikRelation</param>
		/// <returns>PersonDirektanlageArt</returns>
		private static PersonDirektanlageArt ErmittleAnlageArt(GrafikRelationType artBeziehung)
		{
			PersonDirektanlageArt artContextMenu = PersonDirektanlageArt.Undefiniert;

			switch (artBeziehung)
			{
				case GrafikRelationType.GatteVater:
					artContextMenu = PersonDirektanlageArt.GatteVater;
					break;
				case GrafikRelationType.GatteMutter:
					artContextMenu = PersonDirektanlageArt.GatteMutter;
					break;
				case GrafikRelationType.GatteOdTochter:
					artContextMenu = PersonDirektanlageArt.GatteOderTochter;
					break;
				case GrafikRelationType.GatteOdSohn:
					artContextMenu = PersonDirektanlageArt.GatteOderSohn;
					break;
				case GrafikRelationType.KindVater:
					artContextMenu = PersonDirektanlageArt.KindVater;
					break;
				case GrafikRelationType.KindMutter:
					artContextMenu = PersonDirektanlageArt.KindMutter;
					break;
				case GrafikRelationType.SiblingsVater:
					artContextMenu = PersonDirektanlageArt.SiblingsVater;
					break;
				case GrafikRelationType.SiblingsMutter:
					artContextMenu = PersonDirektanlageArt.SiblingsMutter;
					break;
				case GrafikRelationType.ParentVaterVater:
					artContextMenu = PersonDirektanlageArt.ParentVaterVater;
					break;
				case GrafikRelationType.ParentVaterMutter:
					artContextMenu = PersonDirektanlageArt.ParentVaterMutter;
					break;
			}

			return artContextMenu;
		}

		#endregion

		#region ContextMenuAkionen

		/// <summary>
		/// handler fuer Personenknoten im Indexbaum
		/// </summary>
		/// <param name="dbIndexPerson">DBID der Person (im workitem schon gesetzt)</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "menuItem")]
		internal void StartPersonDialog(int dbIndexPerson)
		{
			// Raises PersonNeuAnlegen with the given index as the starting person for the new
			// entry.
			FirePersonNeu(dbIndexPerson);
		}

        /// <summary>
        /// Event für Person neu
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.PersonNeu", PublicationScope.WorkItem)]
        public event EventHandler<DataEventArgs<int>> PersonNeuAnlegen;

		private void FirePersonNeu(int indexAusgangspersonPerson)
		{
			EventHandler<DataEventArgs<int>> handler = PersonNeuAnlegen;
			if (handler != null)
			{
				DataEventArgs<int> dataArgs = new DataEventArgs<int>(indexAusgangspersonPerson);
				handler(this, dataArgs);
			}
		}

		/// <summary>
		/// handler fuer Personenknoten im Indexbaum
		/// </summary>
		/// <param name="dbIndexPerson">DBID der Person (im workitem schon gesetzt)</param>
		internal void StartPersonBearbeitenDialog(int dbIndexPerson)
		{
			FirePersonBearbeitenDialog(dbIndexPerson);
		}

        /// <summary>
        /// Event zum Bearbeiten einer Person im Personen Controller (Personenliste)
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.PersonBearbeitenDialog", PublicationScope.WorkItem)]
        public event EventHandler<DataEventArgs<int>> PersonZuBearbeitenInDialog;

		/// <summary>
		/// Löst das Event zum Bearbeiten
		/// einer Person im Personen Controller (Personenliste) aus.
		/// Dort erfolgt dann auch die Bearbeitung.
		/// </summary>
		/// <param name="idPerson">id der Person, die bearbeitet wird</param>
		private void FirePersonBearbeitenDialog(int idPerson)
		{
			EventHandler<DataEventArgs<int>> handler = PersonZuBearbeitenInDialog;
			if (handler != null)
			{
				DataEventArgs<int> dataArgs = new DataEventArgs<int>(idPerson);
				handler(this, dataArgs);
			}
		}

		internal void PersonLoeschen(List<int> selectedIds)
		{
			// Raises one delete event per id, in list order: an empty list does nothing and a null
			// list throws. Each subscriber receives the string "FirePersonDeleteEvent" as sender.
			foreach (int dbIndexPerson in selectedIds)
			{
				FirePersonDeleteEvent(dbIndexPerson);
			}
		}

		[EventPublication("topic://DORVAFEN.Event.PersonenDelete", PublicationScope.WorkItem)]
		public event EventHandler<DataEventArgs<int>> DeletePersonEventArgs;

		private void FirePersonDeleteEvent(int dbIndexPerson)
		{
			EventHandler<DataEventArgs<int>> handler = DeletePersonEventArgs;
			if (handler != null)
			{
				DataEventArgs<int> dataArgs = new DataEventArgs<int>(dbIndexPerson);
				handler("FirePersonDeleteEvent", dataArgs);
			}
		}

		[EventPublication("topic://DORVAFEN.Event.PersonenRefreshDisplay", PublicationScope.Global)]
		public event EventHandler<EventArgs> PersonenRefreshDisplayEvent;

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
		public void FireRefreshDisplayPersonen()
		{
			try
			{
				EventHandler<EventArgs> handler = PersonenRefreshDisplayEvent;
				if (handler != null)
				{
					// Passes null as EventArgs, so subscribers must not read the argument.
					// Subscriber exceptions are traced and shown, not rethrown, so a failing
					// subscriber cannot break the ArtAnsicht and IsGraphicVisible setters that
					// call this.
					handler(this, null);
				}
			}
			catch (Exception ex)
			{
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}

		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "dbIndexPerson")]
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "commandBarHost")]
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "bodyContextMenuKey")]
		private static void CreatePersonContextMenu(ICommandBarHost commandBarHost, string bodyContextMenuKey, int dbIndexPerson)
		{
		}

		#endregion

		#region Hinweisfenster

		/// <summary>
		/// CommandBarManager wird für Hinweisfenster benötigt
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
		public ICommandBarManager GetCommandBarManager()
		{
			// Looks the manager up in the work item's services on every call instead of caching
			// it.
			return WorkItem.Services.Get<ICommandBarManager>();
		}

		/// <summary>
		/// Fehlermeldungen aktualisieren, d.h. im Ballon-Tip-Fenster anzeigen
		/// </summary>
		public static void RefreshErrorMessages()
		{
		}
		#endregion

		#region CreateSmartPart

		public void CreateSmartPart(string smartPartKey, Type smartPartType)
		{
			// Creates the new smart part under the given key and adds it to this controller's work
			// item.
			ISmartPartManager smartPartManager = WorkItem.Services.Get<ISmartPartManager>();

			// Create new smart part and add it to the workspace
			smartPartManager.AddNewSmartPart(smartPartKey, smartPartType, WorkItem);
		}
		#endregion CreateSmartPart
	}
}
