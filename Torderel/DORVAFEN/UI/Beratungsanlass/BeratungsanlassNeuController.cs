/*
 * Holds the entries of the new-case dialog, validates them on every change and decides whether OK
 * may be pressed. Most properties forward to an injected IBeratungsanlassMaskenDaten object, which
 * is the single store of the values. The view writes through the Check methods or the setters, and
 * each of these ends in RefreshErrorMessages or CheckOkEnabled. Value setters go through
 * OnPropertyChanged, which recomputes OkEnabled and raises PropertyChanged only for OkEnabled and
 * the two derived enable flags. Exchange with the rest of the program runs over WorkItem state
 * keys: the controller writes the data object under check and save keys, and it reacts to state
 * changes that refresh errors, rebind the view or gate the OK button.
 */
namespace Torderel.DORVAFEN.UI.Beratungsanlass
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using Torderel.DORVAFEN.Basis;
    using Torderel.Framework.Dataelements;
    using Torderel.Framework.EventModel;
    using Torderel.Framework.PresentationModel;
	using Torderel.Framework.ServiceModel;
    using Torderel.Framework.StateModel;
    using Torderel.Framework.WorkItemModel;
    using Torderel.DORVAFEN.Srv.Beratungsanlass;
    using System.ComponentModel;

    /// <summary>
    /// Implements IBeratungsanlassMaskenDaten itself so the view can bind to the controller while
    /// the values live in the wrapped data object; the error texts, InternalClientNumber, CallType,
    /// LetzterBearbeiter and CentralClientGuid are stored on the controller only and are not
    /// forwarded.
    /// </summary>
    public sealed class BeratungsanlassNeuController : Controller, INotifyPropertyChanged, IBeratungsanlassMaskenDaten
    {
        /// <summary>
        /// Cached result of the last CheckOkEnabled run; it changes only through the OkEnabled
        /// setter, so reading OkEnabled does not validate again.
        /// </summary>
        private bool okEnabled;
        /// <summary>
        /// Backing store for all forwarded values; every forwarding getter dereferences it, so it
        /// must be non-null once the controller is built.
        /// </summary>
        private IBeratungsanlassMaskenDaten beratungsanlassNeuMaskenDaten;
        /// <summary>
        /// Stored and announced for the BeratungsanlassNeuCommunication state key; none of the
        /// validation in this class reads it.
        /// </summary>
        private IBeratungsanlassNeuCommunicationData beratungsanlassNeuData;
        /// <summary>
        /// Initializes a new instance of the <see cref="BeratungsanlassNeuController"/> class.
        /// </summary>
        /// <param name="beratungsanlassNeuMaskenDaten">The beratungsanlass neu masken daten.</param>
        public BeratungsanlassNeuController([ServiceDependency] IBeratungsanlassMaskenDaten beratungsanlassNeuMaskenDaten)
        {
            // Assigned through the property, but no handler can be subscribed yet, so no
            // PropertyChanged is raised during construction.
            this.BeratungsanlassNeuMaskenDaten = beratungsanlassNeuMaskenDaten;
            // Seeds OkEnabled and, through RefreshErrorMessages, fills every error text from the
            // injected values before the view first binds; this dereferences the data object, so a
            // null injection fails here.
            this.okEnabled = this.CheckOkEnabled();
        }

        /// <summary>
        /// Event handlers of the event PropertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets or sets the beratungsanlass neu masken daten.
        /// </summary>
        [State("DORVAFEN.State.BeratungsanlassNeuMaskenDaten")]
        public IBeratungsanlassMaskenDaten BeratungsanlassNeuMaskenDaten
        {
            get
            {
                return this.beratungsanlassNeuMaskenDaten;
            }
            
            // The reference check skips the event when the same data object is assigned again, so
            // a repeated assignment raises nothing.
            set
            {
                // kapselt möglicher Aufruf der to-STATE-Methode: OnFallAnlegenMaskenDatenChanged 
				if(this.beratungsanlassNeuMaskenDaten == value)
					return;
				
				// Replacing the object does not run validation again: OkEnabled and the error
				// texts keep their old values until a Check method or OnPropertyChanged runs.
				this.beratungsanlassNeuMaskenDaten = value;
				// Aufruf der 'to-STATE-Methode'
                if(null != this.PropertyChanged)
				    this.PropertyChanged(this, new PropertyChangedEventArgs("DORVAFEN.State.BeratungsanlassNeuMaskenDaten"));
            }
        }

        [State("DORVAFEN.State.BeratungsanlassNeuCommunication")]
        public IBeratungsanlassNeuCommunicationData BeratungsanlassNeuData
        {
            get
            {
                return this.beratungsanlassNeuData;
            }
			
            // Uses the same reference guard as BeratungsanlassNeuMaskenDaten; the value is only
            // stored and announced.
            set
            {
                // kapselt möglicher Aufruf der to-STATE-Methode: BeratungsanlassNeuDataChanged 
				if(this.beratungsanlassNeuData == value)
					return;
				
				this.beratungsanlassNeuData = value;
				// Aufruf der 'to-STATE-Methode'
                if(null != this.PropertyChanged)
				    this.PropertyChanged(this, new PropertyChangedEventArgs("DORVAFEN.State.BeratungsanlassNeuCommunication"));
            }
        }

        #region IBeratungsanlassMaskenDaten Members
        /// <summary>
        /// Gets or sets the id beratungsanlass intern.
        /// </summary>
        /// <value>The id beratungsanlass intern.</value>
        public int IdBeratungsanlassIntern
        {
            get
            {
                return this.beratungsanlassNeuMaskenDaten.IdBeratungsanlassIntern;
            }
            set
            {
                this.beratungsanlassNeuMaskenDaten.IdBeratungsanlassIntern = value;
            }
        }

        /// <summary>
        /// Gets or sets the central client number.
        /// </summary>
        /// <value>The central client number.</value>
        public int CentralClientNumber
        {
            get
            {
                return this.beratungsanlassNeuMaskenDaten.CentralClientNumber;
            }
            set
            {
                this.beratungsanlassNeuMaskenDaten.CentralClientNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets the client number.
        /// </summary>
        /// <value>The client number.</value>
		public int ClientNumber
		{
			get
			{
				return this.beratungsanlassNeuMaskenDaten.ClientNumber;
			}
			set
			{
				this.beratungsanlassNeuMaskenDaten.ClientNumber = value;
			}
		}
		
		/// <summary>
        /// Gets or sets the consultant number.
        /// </summary>
        /// <value>The consultant number.</value>
		public int ConsultantNumber
		{
			get
			{
				return this.beratungsanlassNeuMaskenDaten.ConsultantNumber;
			}
			set
			{
				this.beratungsanlassNeuMaskenDaten.ConsultantNumber = value;
			}
		}
        
        /// <summary>
        /// Gets or sets the name of the client.
        /// </summary>
        /// <value>The name of the client.</value>
		public string ClientName
		{
			get
			{
				return this.beratungsanlassNeuMaskenDaten.ClientName;
			}
			set
			{
				this.beratungsanlassNeuMaskenDaten.ClientName = value;
			}
		}

        /// <summary>
        /// Gets or sets the fall bezeichnung.
        /// </summary>
        /// <value>The fall bezeichnung.</value>
        public string FallBezeichnung
        {
            get
            {
                return this.beratungsanlassNeuMaskenDaten.FallBezeichnung;
            }
            set
            {
                // Stores first and then notifies, so CheckOkEnabled inside OnPropertyChanged sees
                // the new name; the event that reaches the view is 'OkEnabled', not
                // 'FallBezeichnung'.
                this.beratungsanlassNeuMaskenDaten.FallBezeichnung = value;
                this.OnPropertyChanged("FallBezeichnung"); // sagt der Presenter's View bescheid
            }
        }

        /// <summary>
        /// Gets or sets the fall bezeichnung error text.
        /// </summary>
        /// <value>The fall bezeichnung error text.</value>
        public string FallBezeichnungErrorText { get; set; }

        /// <summary>
        /// Gets or sets the id beratungsanlass.
        /// </summary>
        /// <value>The id beratungsanlass.</value>
        public long IdBeratungsanlass
        {
            get
            {
                return this.beratungsanlassNeuMaskenDaten.IdBeratungsanlass;
            }
            set
            {
                // Any value of 0 or less keeps OK disabled in CheckOkEnabled, e.g.
                // IdBeratungsanlass 0 gives false even when a case name is set.
                this.beratungsanlassNeuMaskenDaten.IdBeratungsanlass = value;
                this.OnPropertyChanged("IdBeratungsanlass"); // sagt der Presenter's View bescheid
            }
        }

        /// <summary>
        /// Gets or sets the id beratungsanlass error text.
        /// </summary>
        /// <value>The id beratungsanlass error text.</value>
        public string IdBeratungsanlassErrorText { get; set; }

        /// <summary>
        /// Gets or sets the internal client number.
        /// </summary>
        /// <value>The internal client number.</value>
        public int InternalClientNumber { get; set; }

        /// <summary>
        /// Gets or sets the call type.
        /// </summary>
        /// <value>The call type.</value>
        public short CallType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [silent call].
        /// </summary>
        /// <value><c>true</c> if [silent call]; otherwise, <c>false</c>.</value>
        public bool SilentCall 
        { 
            get
            {
                return this.beratungsanlassNeuMaskenDaten.SilentCall;
            }
            set
            {
                this.beratungsanlassNeuMaskenDaten.SilentCall = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [ok enabled].
        /// </summary>
        /// <value><c>true</c> if [ok enabled]; otherwise, <c>false</c>.</value>
        public bool OkEnabled
        {
            get
            {
                return this.okEnabled;
            }

            set
            {
                // No equality check: every assignment raises 'OkEnabled', even when the value has
                // not changed.
                this.okEnabled = value;
                this.OnPropertyChanged("OkEnabled"); // sagt der Presenter's View bescheid
            }
        }
        #endregion
        #region BeratungsanlassNeuMaskenDaten Members

        /// <summary>
        /// Gets a value indicating whether [eigentuemer enabled].
        /// </summary>
        /// <value><c>true</c> if [eigentuemer enabled]; otherwise, <c>false</c>.</value>
        public bool EigentuemerEnabled
        {
            get
            {
                // Compares the data object's CallType with 1, not the controller's own CallType
                // property; every person-related check (name error, AngabenEigentuemerOk and both
                // enable flags below) depends on this.
                return this.beratungsanlassNeuMaskenDaten.CallType == 1;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [gueterstand enabled].
        /// </summary>
        /// <value><c>true</c> if [gueterstand enabled]; otherwise, <c>false</c>.</value>
        public bool GueterstandEnabled
        {
            // Both conditions are read live, which is why the Familienstand setter announces
            // 'GueterstandEnabled' itself so the view queries it again.
            get
            {
                // Güterstand ist nur AE wenn Familienstand verheiratet
                return this.EigentuemerEnabled && this.Familienstand == (short)DORVAFEN.Basis.Definitions.Familienstand.Verheiratet;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [familienstand seit enabled].
        /// </summary>
        /// <value><c>true</c> if [familienstand seit enabled]; otherwise, <c>false</c>.</value>
        public bool FamilienstandSeitEnabled
        {
            get
            {
                // Enables the since-date for every Familienstand numerically above Ledig, so the
                // numeric order of the enum values decides which states count.
                return this.EigentuemerEnabled && 
                    this.Familienstand > (short)DORVAFEN.Basis.Definitions.Familienstand.Ledig;
            }
        }

        /// <summary>
        /// Gets or sets the person name.
        /// </summary>
        /// <value>The person name.</value>
        public string PersonName
        {
            get
            {
                return this.beratungsanlassNeuMaskenDaten.PersonName;
            }
            set
            {
                // Apart from recomputing OK, a blank name matters only while EigentuemerEnabled is
                // true (see RefreshErrorMessages and AngabenEigentuemerOk).
                this.beratungsanlassNeuMaskenDaten.PersonName = value;
                this.OnPropertyChanged("PersonName"); // sagt der Presenter's View bescheid
            }
        }

        /// <summary>
        /// Gets or sets the text of the person name error.
        /// </summary>
        /// <value>The text of the person name error.</value>
        public string PersonNameErrorText
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the person vorname.
        /// </summary>
        /// <value>The person vorname.</value>
        public string PersonVorname
        {
            get
            {
                return this.beratungsanlassNeuMaskenDaten.PersonVorname;
            }
            set
            {
                // Forwarded without notification, so changing the first name neither validates
                // again nor changes OkEnabled; no check reads it.
                this.beratungsanlassNeuMaskenDaten.PersonVorname = value;
            }
        }

        /// <summary>
        /// Gets or sets the person birthdate.
        /// </summary>
        /// <value>The person birthdate.</value>
        public DateTime? PersonBirthdate
        {
            get
            {
                return this.beratungsanlassNeuMaskenDaten.PersonBirthdate;
            }
            set
            {
                this.beratungsanlassNeuMaskenDaten.PersonBirthdate = value;
                // The name passed includes a trailing space and matches the identical case label
                // in OnPropertyChanged; both strings must stay the same, or birthdate changes stop
                // recomputing OkEnabled.
                this.OnPropertyChanged("PersonBirthdate "); // sagt der Presenter's View bescheid
            }
        }

        /// <summary>
        /// Gets or sets the person birthdate error text.
        /// </summary>
        /// <value>The person birthdate error text.</value>
        public string PersonBirthdateErrorText { get; set; }

        /// <summary>
        /// Gets or sets the familienstand.
        /// </summary>
        /// <value>The familienstand.</value>
        [DataelementAttribute(30003, "Torderel.DORVAFEN.DEProjectInventory", NullValueTypeName = "short", NullValue = (short)(-1), NullText = "<keine Angabe>")]
        [TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
        public short Familienstand
        {
            get
            {
                // The attribute declares -1 as the null value shown as '<keine Angabe>'; the
                // checks in RefreshErrorMessages treat it as no entry.
                return this.beratungsanlassNeuMaskenDaten.Familienstand;
            }
            set
            {
                // Unlike most setters here, this one allows a missing data object and then ignores
                // the value without any message.
                if (null != this.beratungsanlassNeuMaskenDaten)
                {
                    this.beratungsanlassNeuMaskenDaten.Familienstand = value;
                    this.OnPropertyChanged("Familienstand"); // sagt der Presenter's View bescheid
                    // Both enable flags derive from Familienstand, so they are announced after it;
                    // OnPropertyChanged passes these names straight to the view.
                    this.OnPropertyChanged("GueterstandEnabled");
                    this.OnPropertyChanged("FamilienstandSeitEnabled");
                }
            }
        }

        /// <summary>
        /// Gets or sets the text of the familienstand error.
        /// </summary>
        /// <value>The text of the familienstand error.</value>
        public string FamilienstandErrorText
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the familienstand seit.
        /// </summary>
        /// <value>The familienstand seit.</value>
        public DateTime? FamilienstandSeit
        {
            get
            {
                return this.beratungsanlassNeuMaskenDaten.FamilienstandSeit;
            }
            set
            {
                this.beratungsanlassNeuMaskenDaten.FamilienstandSeit = value;
                this.OnPropertyChanged("FamilienstandSeit"); // sagt der Presenter's View bescheid
            }
        }

        /// <summary>
        /// Gets or sets the familienstand seit error text.
        /// </summary>
        /// <value>The familienstand seit error text.</value>
        public string FamilienstandSeitErrorText { get; set; }

        /// <summary>
        /// Gets or sets the gueterstand.
        /// </summary>
        /// <value>The gueterstand.</value>
        [DataelementAttribute(30004, "Torderel.DORVAFEN.DEProjectInventory", NullValueTypeName = "short", NullValue = (short)(-1), NullText = "<keine Angabe>")]
        [TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
        public short Gueterstand
        {
            get
            {
                return this.beratungsanlassNeuMaskenDaten.Gueterstand;
            }
            set
            {
                // Same null guard as Familienstand; no enable flag depends on Gueterstand, so only
                // its own name is announced.
                if (null != this.beratungsanlassNeuMaskenDaten)
                {
                    this.beratungsanlassNeuMaskenDaten.Gueterstand = value;
                    this.OnPropertyChanged("Gueterstand"); // sagt der Presenter's View bescheid
                }
            }
        }

        /// <summary>
        /// Gets or sets the gueterstand error text.
        /// </summary>
        /// <value>The gueterstand error text.</value>
        public string GueterstandErrorText { get; set; }

        /// <summary>
        /// Gets or sets the gueterstand seit.
        /// </summary>
        /// <value>The gueterstand seit.</value>
        public DateTime? GueterstandSeit
        {
            get
            {
                return this.beratungsanlassNeuMaskenDaten.GueterstandSeit;
            }
            set
            {
                this.beratungsanlassNeuMaskenDaten.GueterstandSeit = value;
                this.OnPropertyChanged("GueterstandSeit"); // sagt der Presenter's View bescheid
            }
        }

        /// <summary>
        /// Gets or sets the gueterstand seit error text.
        /// </summary>
        /// <value>The gueterstand seit error text.</value>
        public string GueterstandSeitErrorText { get; set; }

        /// <summary>
        /// Gets or sets the geschlecht.
        /// </summary>
        /// <value>The geschlecht.</value>
        [Dataelement(30005, "Torderel.DORVAFEN.DEProjectInventory", NullValueTypeName = "short", NullValue = (short)(-1), NullText = "<keine Angabe>")]
        [TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
        public short Geschlecht
        {
            get
            {
                return this.beratungsanlassNeuMaskenDaten.Geschlecht;
            }
            set
            {
                this.beratungsanlassNeuMaskenDaten.Geschlecht = value;
                this.OnPropertyChanged("Geschlecht"); // sagt der Presenter's View bescheid
            }
        }

        /// <summary>
        /// Gets or sets the text of the geschlecht error.
        /// </summary>
        /// <value>The text of the geschlecht error.</value>
        public string GeschlechtErrorText
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the letzter bearbeiter.
        /// </summary>
        /// <value>The letzter bearbeiter.</value>
        public string LetzterBearbeiter { get; set; }

        /// <summary>
        /// Gets or sets the central client GUID.
        /// </summary>
        /// <value>The central client GUID.</value>
        public Guid CentralClientGuid { get; set; }

        #endregion

        /// <summary>
        /// Checks the lfd nr bezeichnung.
        /// </summary>
        /// <param name="bezeichnung">The bezeichnung.</param>
        /// <param name="idBeratungsanlass">The id beratungsanlass.</param>
        internal void CheckLfdNrBezeichnung(string bezeichnung, long idBeratungsanlass)
        {
            // Writes straight into the data object and bypasses the controller setters, so neither
            // OnPropertyChanged nor an OkEnabled recompute runs here.
            this.BeratungsanlassNeuMaskenDaten.FallBezeichnung = bezeichnung;
            this.BeratungsanlassNeuMaskenDaten.IdBeratungsanlass = idBeratungsanlass;

            // Assigning the state key passes the data object on for the id check handled through
            // that state.
            this.WorkItem.State["DORVAFEN.State.CheckIdBeratungsanlass"] = this.BeratungsanlassNeuMaskenDaten; // Aufruf der to-STATE-Methode
            // Only the case-name error is refreshed; OkEnabled changes later, when the
            // EnableBeratungsanlassNeuOkButton state changes or CheckInput runs.
            this.RefreshErrorMessagesIdAndBezeichnung();
        }

        /// <summary>
        /// Checks the person birthdate.
        /// </summary>
        /// <param name="input">The input.</param>
        internal void CheckPersonBirthdate(string input)
        {
            DateTime dateTime;

            // Empty or unparsable text (TryParse uses the current culture) clears the date instead
            // of keeping the old one, e.g. '31.02.2000' gives null, which shows the birthdate
            // error and blocks OK when CallType is 1.
            if (string.IsNullOrEmpty(input) || !DateTime.TryParse(input, out dateTime))
            {
                this.PersonBirthdate = null;
            }
            else
            {
                // Reached only after TryParse succeeded with the same input and culture, so this
                // Parse does not throw.
                this.PersonBirthdate = DateTime.Parse(input);
            }

            // Needed when nothing is subscribed to PropertyChanged: the setter then skips
            // CheckOkEnabled and its RefreshErrorMessages, and only this call updates the error
            // texts.
            this.RefreshErrorMessages();
        }

        /// <summary>
        /// Checks the geschlecht.
        /// </summary>
        /// <param name="input">The input.</param>
        internal void CheckGeschlecht(short input)
        {
            // Setter first, so RefreshErrorMessages reads the new value.
            this.Geschlecht = input;
            this.RefreshErrorMessages();
        }

        /// <summary>
        /// Checks the fam.
        /// </summary>
        /// <param name="input">The input.</param>
        internal void CheckFamilienStand(short input)
        {
            // The setter also announces both enable flags; the refresh then updates the
            // Familienstand, since-date and Güterstand errors that depend on the new value.
            this.Familienstand = input;
            this.RefreshErrorMessages();
        }

        /// <summary>
        /// Checks the familienstand seit.
        /// </summary>
        /// <param name="input">The input.</param>
        internal void CheckFamilienstandSeit(string input)
        {
            DateTime dateTime;

            // Same parsing rule as CheckPersonBirthdate: text that is empty or does not parse
            // clears FamilienstandSeit.
            if (string.IsNullOrEmpty(input) || !DateTime.TryParse(input, out dateTime))
            {
                this.FamilienstandSeit = null;
            }
            else
            {
                this.FamilienstandSeit = DateTime.Parse(input);
            }

            this.RefreshErrorMessages();
        }

        /// <summary>
        /// Checks the gueterstand.
        /// </summary>
        /// <param name="input">The input.</param>
        internal void CheckGueterstand(short input)
        {
            this.Gueterstand = input;
            this.RefreshErrorMessages();
        }

        /// <summary>
        /// Checks the gueterstand seit.
        /// </summary>
        /// <param name="input">The input.</param>
        internal void CheckGueterstandSeit(string input)
        {
            DateTime dateTime;

            // Same parsing rule: text that is empty or does not parse clears GueterstandSeit and
            // brings up its error when a Güterstand is set.
            if (string.IsNullOrEmpty(input) || !DateTime.TryParse(input, out dateTime))
            {
                this.GueterstandSeit = null;
            }
            else
            {
                this.GueterstandSeit = DateTime.Parse(input);
            }

            this.RefreshErrorMessages();
        }

        /// <summary>
        /// Aufruf der Methode bei Aenderung des Status 'CheckBeratungsanlassAngaben'.
        /// </summary>
        /// <param name="sender">Das auslösende Objekt.</param>
        /// <param name="e">Die Eventargumente.</param>
        [StateChanged("DORVAFEN.State.CheckBeratungsanlassAngaben", ThreadOption.UserInterface)]
        public void OnStateChangedCheckBeratungsanlassAngaben(object sender, StateChangedEventArgs e)
        {
            // Only the case-name error is evaluated again on this state change; person errors and
            // OkEnabled stay as they are.
            this.RefreshErrorMessagesIdAndBezeichnung();
        }

        /// <summary>
        /// Refreshes error messages for Id and Bezeichnung.
        /// </summary>
        internal void RefreshErrorMessagesIdAndBezeichnung()
        {
            // null and empty both count as missing, while a name made only of spaces passes.
            if (string.IsNullOrEmpty(this.FallBezeichnung))
            {
                this.FallBezeichnungErrorText = "Geben Sie dem Fall einen Namen.";
                // Returns early so the clear below does not overwrite the text.
                return;
            }

            this.FallBezeichnungErrorText = string.Empty;
        }

        /// <summary>
        /// Refreshes the error messages.
        /// </summary>
        internal void RefreshErrorMessages()
        {
            // The name is required only while EigentuemerEnabled; for other call types the error
            // is cleared even when the name is blank.
            if (string.IsNullOrEmpty(this.PersonName) && this.EigentuemerEnabled)
            {
                this.PersonNameErrorText = "Geben Sie den Namen einer Person an.";
            }
            else
            {
                this.PersonNameErrorText = string.Empty;
            }
            
            this.RefreshErrorMessagesIdAndBezeichnung();

            // Wenn nicht Geburtsdatum angegeben, dann Fehlermeldung printen
            if (null == this.PersonBirthdate)
            {
                // This text does not look at EigentuemerEnabled, so it is set whenever no
                // birthdate is stored.
                this.PersonBirthdateErrorText = "Geben Sie das Geburtsdatum der Person an.";
            }
            else
            {
                this.PersonBirthdateErrorText = string.Empty;
            }

            // Wenn keine Geschlechtsangabe, dann Fehlermeldung printen
            if (0 > this.Geschlecht)
            {
                // Only negative values, such as the -1 null value, count as missing; 0 is accepted
                // here and in AngabenEigentuemerOk.
                this.GeschlechtErrorText = "Es fehlt die Geschlechtsangabe.";
            }
            else
            {
                this.GeschlechtErrorText = string.Empty;
            }

            // Wenn keine Familienstandangabe, dann Fehlermeldung printen
            if (0 >= this.Familienstand)
            {
                // Both -1 and 0 produce this text.
                this.FamilienstandErrorText = "Geben Sie den Familienstand an.";
            }
            else
            {
                this.FamilienstandErrorText = string.Empty;
            }

            // Wenn Familienstand angegeben und kein Seit-Datum, dann Fehlermeldung printen
            if (0 < this.Familienstand)
            {
                // The since-date is demanded only once a positive Familienstand is chosen;
                // otherwise any old error is cleared in the else branch.
                if (null == this.FamilienstandSeit)
                {
                    this.FamilienstandSeitErrorText = "Geben Sie den Beginn des Familienstands an.";
                }
                else
                {
                    this.FamilienstandSeitErrorText = string.Empty;
                }
            }
            else
            {
                this.FamilienstandSeitErrorText = string.Empty;
            }

            // Wenn kein Güterstandangabe, dann Fehlermeldung printen
            if (0 >= this.Gueterstand &&
                this.Familienstand == (short)DORVAFEN.Basis.Definitions.Familienstand.Verheiratet)
            {
                // Required only when married; for any other Familienstand the Güterstand error is
                // cleared.
                this.GueterstandErrorText = "Geben Sie den Güterstand an.";
            }
            else
            {
                this.GueterstandErrorText = string.Empty;
            }

            // Wenn kein Güterstandseitangabe, dann Fehlermeldung printen
            if (0 < this.Gueterstand)
            {
                // A positive Güterstand demands its since-date whatever the Familienstand is.
                if (null == this.GueterstandSeit)
                {
                    this.GueterstandSeitErrorText = "Geben Sie den Beginn des Güterstands an.";
                }
                else
                {
                    this.GueterstandSeitErrorText = string.Empty;
                }
            }
            else
            {
                this.GueterstandSeitErrorText = string.Empty;
            }
        }

        /// <summary>
        /// Aufruf der Methode bei Aenderung des Status 'EnableBeratungsanlassNeuOkButton'.
        /// </summary>
        /// <param name="sender">Das auslösende Objekt.</param>
        /// <param name="e">Die Eventargumente.</param>
        [StateChanged("DORVAFEN.State.EnableBeratungsanlassNeuOkButton", ThreadOption.UserInterface)]
        public void OnStateChangedCheckIdBeratungsanlass(object sender, StateChangedEventArgs e)
        {
            // A null e and a NewValue that is not a string both give null, which takes the
            // recompute branch.
            string neuerWert = e != null ? e.NewValue as string : null;
            if (neuerWert == "1" || neuerWert == "2" || neuerWert == "3")
            {
                // The values '1', '2' and '3' block OK whatever data was entered.
                this.OkEnabled = false;
            }
            else
            {
                // Any other value, null included, derives OK again from the current data and
                // refreshes all error texts.
                this.OkEnabled = this.CheckOkEnabled();
            }
        }

        /// <summary>
        /// Checks the input.
        /// </summary>
        /// <param name="input">The input.</param>
        public void CheckInput(string input)
        {
            // Null is rejected before tracing; any other text is only written to the trace, and
            // the result depends solely on the stored data.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            System.Diagnostics.Trace.WriteLine("checkInput " + input);
            System.Diagnostics.Trace.WriteLine("checkInput FallAnlegenMaskenDaten.FallBezeichnung" + this.BeratungsanlassNeuMaskenDaten.FallBezeichnung);
            this.OkEnabled = this.CheckOkEnabled();
        }

        /// <summary>
        /// Schreibt die Werte in den State MaskenDatenFallAnlegen
        /// </summary>
        internal void SaveMaskenDaten()
        {
            // Nothing is validated here; the data object is handed on as it is, whatever the state
            // of its values.
            this.WorkItem.State["DORVAFEN.State.SaveMaskenDatenBeratungsanlass"] = this.BeratungsanlassNeuMaskenDaten; // Aufruf der to-STATE-Methode
        }

        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void OnPropertyChanged(string propertyName)
        {
            // Any exception from a handler or from CheckOkEnabled is traced and shown and does not
            // reach the setter that called this method.
            try
            {
                // Without subscribers nothing runs, including the OK recompute for data fields.
                if (null != this.PropertyChanged)
                {
                    switch (propertyName)
                    {
                        // Derived flags are forwarded to the view under their own names.
                        case "OkEnabled":
                        case "GueterstandEnabled":
                        case "FamilienstandSeitEnabled":
                            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                            break;
                        // Data-field names do not reach the view; they derive OK again, and the
                        // OkEnabled setter re-enters this method to raise 'OkEnabled'. E.g.
                        // PersonName set to 'X' leads to CheckOkEnabled, then OkEnabled = true,
                        // then the event 'OkEnabled'.
                        case "IdBeratungsanlass":
                        case "FallBezeichnung":
                        case "PersonName":
                        case "PersonBirthdate ":
                        case "Familienstand":
                        case "FamilienstandSeit":
                        case "Gueterstand":
                        case "GueterstandSeit":
                        case "Geschlecht":
                            this.OkEnabled = this.CheckOkEnabled(); // sagt der Presenter's View bescheid
                            break;
                        // Names not listed, such as 'Text', are ignored.
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
            }
        }
        
        /// <summary>
        /// Checks the ok enabled.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [check ok enabled]; otherwise, <c>false</c>.
        /// </returns>
        private bool CheckOkEnabled()
        {
            // Runs first so every error text matches the data the decision rests on, even when the
            // result is false.
            this.RefreshErrorMessages();

            // Example: case name 'Haus', IdBeratungsanlass 5 and a CallType other than 1 give true
            // without any person data; the same with IdBeratungsanlass 0 gives false.
            if (string.IsNullOrEmpty(this.BeratungsanlassNeuMaskenDaten.FallBezeichnung) || this.BeratungsanlassNeuMaskenDaten.IdBeratungsanlass <= 0 || !this.AngabenEigentuemerOk())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks if Angaben for person is ok.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if is ok; otherwise, <c>false</c>.
        /// </returns>
        private bool AngabenEigentuemerOk()
        {
            // For call types other than 1, no person details are required.
            if (!this.EigentuemerEnabled)
            {
                return true;
            }

            // Personen-Felder muessen gesetzt sein
            if (this.beratungsanlassNeuMaskenDaten.PersonBirthdate.HasValue &&
                !string.IsNullOrEmpty(this.beratungsanlassNeuMaskenDaten.PersonName) &&
                this.BeratungsanlassNeuMaskenDaten.Geschlecht > -1 &&
                this.AngabenFamilienstandGueterstandOk())
            {
                // All four must hold: a birthdate, a non-empty name, a Geschlecht of 0 or more and
                // a complete Familienstand/Güterstand combination.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks the angaben familienstand gueterstand ok.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [check angaben familienstand gueterstand ok]; otherwise, <c>false</c>.
        /// </returns>
        private bool AngabenFamilienstandGueterstandOk()
        {
            // Starts false, so a Familienstand value that matches no case below blocks OK.
            bool result = false;
            DORVAFEN.Basis.Definitions.Familienstand familienstand = (DORVAFEN.Basis.Definitions.Familienstand)(this.Familienstand);
            switch (familienstand)
            {
                case DORVAFEN.Basis.Definitions.Familienstand.Ledig:
                    {
                        // Single needs no since-date.
                        result = true;
                        break;
                    }

                case DORVAFEN.Basis.Definitions.Familienstand.Geschieden:
                case DORVAFEN.Basis.Definitions.Familienstand.Verwitwet:
                    {
                        // Divorced and widowed need only FamilienstandSeit.
                        result = this.FamilienstandSeit.HasValue;
                        break;
                    }

                case DORVAFEN.Basis.Definitions.Familienstand.Verheiratet:
                    {
                        // Married needs the since-date and then a valid Güterstand; without the
                        // date the result stays false.
                        if (this.FamilienstandSeit.HasValue)
                        {
                            result = this.AngabenGueterstandOk();
                        }

                        break;
                    }
            }

            return result;
        }

        /// <summary>
        /// Checks the angaben gueterstand ok.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [check angaben gueterstand ok]; otherwise, <c>false</c>.
        /// </returns>
        private bool AngabenGueterstandOk()
        {
            // Starts false, so NA and Diskrepanz always block OK.
            bool result = false;

            // OTTO 3950 - Siehe Anmerkung 2780
            // Button Hinzufügen ist nicht freigeben, wenn der Güterstand auf <keine Angabe> ist
            DORVAFEN.Basis.Definitions.Gueterstand gueterstand = (DORVAFEN.Basis.Definitions.Gueterstand)this.Gueterstand;
            // Any other Güterstand, including a value outside the enum, is accepted only together
            // with a GueterstandSeit.
            if (gueterstand != DORVAFEN.Basis.Definitions.Gueterstand.IsUndefined && gueterstand != DORVAFEN.Basis.Definitions.Gueterstand.IsUnknown)
            {
                result = this.GueterstandSeit.HasValue;
            }

            return result;
        }

        /// <summary>
        /// Methode bei Aenderung des Status [DORVAFEN.State.BeratungsanlassNeuMaskenDaten]
        /// Aktualisiert die Bindungen
        /// </summary>
        /// <param name="sender">Sender auslösendes Objekt</param>
        /// <param name="e">Eventargument</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [StateChanged("DORVAFEN.State.BeratungsanlassNeuMaskenDaten", ThreadOption.UserInterface)]
        public void OnStateChangedShowMaskenDaten(object sender, StateChangedEventArgs e)
        {
            try
            {
                // A missing event argument skips the rebind.
                if (e == null)
                {
                    return;
                }

                this.UpdateDataBindings();
            }
            catch (Exception ex)
            {
                // Errors are traced and shown here and are not thrown back into the state
                // framework.
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
            }
        }

        /// <summary>
        /// Updates the data bindings.
        /// </summary>
        private void UpdateDataBindings()
        {
            // Raises the names of bound control properties, not of controller properties; they
            // bypass OnPropertyChanged, so OkEnabled is not recomputed here.
            if (null != this.PropertyChanged)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs("Text"));
                this.PropertyChanged(this, new PropertyChangedEventArgs("SelectedValue"));
                this.PropertyChanged(this, new PropertyChangedEventArgs("Checked"));
            }
        }

        /// <summary>
        /// Fills the SDD content of a request to the service into the UI.
        /// </summary>
        internal void SetSDDFields()
        {
            var dorvafenSddAccess = this.WorkItem.Services.Get<Torderel.DORVAFEN.ExternalComponents.ISddAccess>();
            System.Collections.Generic.IList<Torderel.DORVAFEN.SddCaller.ISddAdressat> sddAdressaten;

            // Address browsing starts with Guid.Empty as its argument; when the returned id equals
            // Guid.Empty, neither the fields nor the bindings are touched.
            Guid result = dorvafenSddAccess.GetGuidFromAdressBrowsing(Guid.Empty);
            if (result != Guid.Empty)
            {
                sddAdressaten = dorvafenSddAccess.GetExistingSddAdressatenFromBrowsing(result);

                // Only the first addressee is used; an empty list changes no field but the
                // bindings are still refreshed.
                if (sddAdressaten.Count > 0)
                {
                    // The PersonName and PersonBirthdate setters recompute OkEnabled;
                    // PersonVorname does not.
                    this.PersonName = sddAdressaten[0].Nachname;
                    this.PersonVorname = sddAdressaten[0].Vorname;
                    this.PersonBirthdate = sddAdressaten[0].Geburtsdatum;
                }

                this.UpdateDataBindings();
            }            
        }
    }
}
