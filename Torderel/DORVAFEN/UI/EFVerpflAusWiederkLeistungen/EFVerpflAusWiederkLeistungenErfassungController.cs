/*
 * Backs the entry screen by passing every bound property through to a shared input-data object
 * kept in the parent work item's State. Each setter writes to MaskenDaten and then raises
 * OnPropertyChanged, so bound controls update. Setting a beneficiary id also looks up that
 * person's name in a person list from the same parent State. The validation service is resolved
 * once from the work item's services, and RefreshErrorWarningInfoProviderMessages either fills the
 * three error texts from it or clears them. Both State entries must be in place before the
 * properties are used.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.Windows.Controls;
using Torderel.DORVAFEN.EFAllgemein;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Dataelements;
using Torderel.DORVAFEN.EFVerpflAusWiederkLeistungen;

namespace Torderel.DORVAFEN.UI.EFVerpflAusWiederkLeistungen
{
    /// <summary>
    /// WorkItem, OnPropertyChanged and FireEnableListButtons are used below but not declared in
    /// this class, so they come from DORVAFENEinzelerfassungController.
    /// </summary>
    public sealed class EFVerpflAusWiederkLeistungenErfassungController : DORVAFENEinzelerfassungController
    {
        /// <summary>
        /// Gets the MaskenDaten.
        /// </summary>
        /// <value>The MaskenDaten.</value>
        public IEFVerpflAusWiederkLeistungenErfassungMaskenDaten MaskenDaten
        { get { return this.WorkItem.Parent.State["DORVAFEN.State.EFVerpflAusWiederkLeistungenErfassungMaskenDaten"] as IEFVerpflAusWiederkLeistungenErfassungMaskenDaten; } }

        /// <summary>
        /// Holds the cached validation service; it stays null until ValidationService is first
        /// read.
        /// </summary>
        IEFVerpflAusWiederkLeistungenValidation validationService = null;
        /// <summary>
        /// Gets the validation service.
        /// </summary>
        /// <value>The validation service.</value>
        public IEFVerpflAusWiederkLeistungenValidation ValidationService
        {
            get
            {
                // While the field is still null, the service lookup runs again on each read; after
                // a non-null result the cached instance is reused.
                if (validationService == null)
                    validationService = this.WorkItem.Services.Get<IEFVerpflAusWiederkLeistungenValidation>();

                return validationService;
            }
        }

        /// <summary>
        /// Gets the bezeichnung error.
        /// </summary>
        /// <value>The bezeichnung error.</value>
        public string BezeichnungError
        { get; private set; }

        /// <summary>
        /// Gets or sets the steuerwert error.
        /// </summary>
        /// <value>The steuerwert error.</value>
        public string SteuerwertError
        { get; set; }

        /// <summary>
        /// Gets or sets the verkehrswert error.
        /// </summary>
        /// <value>The verkehrswert error.</value>
        public string VerkehrswertError
        { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="EFVerpflAusWiederkLeistungenErfassungController"/> class.
        /// </summary>
        [InjectionConstructor]
        public EFVerpflAusWiederkLeistungenErfassungController()
        {
        }

        /// <summary>
        /// Gets or sets the id gegenstand.
        /// </summary>
        /// <value>The id gegenstand.</value>
        public int IdGegenstand
        {
            // Has no storage of its own and reads MaskenDaten on every access, unlike IdRecSet,
            // which is an auto-property held on the controller.
            get { return this.MaskenDaten.IdGegenstand; }

            set
            {
                this.MaskenDaten.IdGegenstand = value;
                this.OnPropertyChanged("IdGegenstand");
            }
        }

        /// <summary>
        /// Gets or sets the id rec set.
        /// </summary>
        /// <value>The id rec set.</value>
        public int IdRecSet
        { get; set; }

        /// <summary>
        /// Gets or sets the bezeichnung.
        /// </summary>
        /// <value>The bezeichnung.</value>
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Bezeichnung
        {
            get { return this.MaskenDaten.Bezeichnung; }

            set
            {
                this.MaskenDaten.Bezeichnung = value;
                this.OnPropertyChanged("Bezeichnung");
                // Of all the setters, only Bezeichnung also calls FireEnableListButtons, so a
                // change to the description is passed on to the list buttons.
                this.FireEnableListButtons();
            }
        }

        /// <summary>
        /// Gets or sets the steuerwert.
        /// </summary>
        /// <value>The steuerwert.</value>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Steuerwert
        {
            // Null means that no amount has been entered; the value goes to the validation service
            // unchanged.
            get { return this.MaskenDaten.Steuerwert; }
            set
            {
                this.MaskenDaten.Steuerwert = value;
                this.OnPropertyChanged("Steuerwert");
            }
        }

        /// <summary>
        /// Gets or sets the verkehrswert.
        /// </summary>
        /// <value>The verkehrswert.</value>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Verkehrswert
        {
            get { return this.MaskenDaten.Verkehrswert; }
            set
            {
                this.MaskenDaten.Verkehrswert = value;
                this.OnPropertyChanged("Verkehrswert");
            }
        }

        /// <summary>
        /// Gets or sets the jahreswert.
        /// </summary>
        /// <value>The jahreswert.</value>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Jahreswert
        {
            get { return this.MaskenDaten.Jahreswert; }
            set
            {
                this.MaskenDaten.Jahreswert = value;
                this.OnPropertyChanged("Jahreswert");
            }
        }

        /// <summary>
        /// Gets or sets the berechtigter1.
        /// </summary>
        /// <value>The berechtigter1.</value>
        public string Berechtigter1
        {
            get { return this.MaskenDaten.Berechtigter1; }

            set
            {
                this.MaskenDaten.Berechtigter1 = value;
                this.OnPropertyChanged("Berechtigter1");
            }
        }

        /// <summary>
        /// Gets or sets the id berechtigter1.
        /// </summary>
        /// <value>The id berechtigter1.</value>
        public int IdBerechtigter1
        {
            get { return this.MaskenDaten.IdBerechtigter1; }

            set
            {
                // The id is stored first, so the getter in the loop reads the new value back from
                // MaskenDaten.
                this.MaskenDaten.IdBerechtigter1 = value;
                // For a positive id the person list is searched linearly. For example, id 7 with
                // an entry {7, "A"} sets Berechtigter1 to "A", which raises its own change event
                // before the one for IdBerechtigter1. If the id is zero or negative, or is not
                // found, the stored name is left unchanged.
                if (IdBerechtigter1 > 0)
                {
                    foreach (KeyValuePair<int, string> kvPair in this.PersonenListe)
                    {
                        if (kvPair.Key == IdBerechtigter1)
                        {
                            this.Berechtigter1 = kvPair.Value;
                            break;
                        }
                    }
                }
                this.OnPropertyChanged("IdBerechtigter1");
            }
        }

        /// <summary>
        /// Gets or sets the berechtigter2.
        /// </summary>
        /// <value>The berechtigter2.</value>
        public string Berechtigter2
        {
            get { return this.MaskenDaten.Berechtigter2; }

            set
            {
                this.MaskenDaten.Berechtigter2 = value;
                this.OnPropertyChanged("Berechtigter2");
            }
        }

        /// <summary>
        /// Gets or sets the id berechtigter2.
        /// </summary>
        /// <value>The id berechtigter2.</value>
        public int IdBerechtigter2
        {
            get { return this.MaskenDaten.IdBerechtigter2; }

            set
            {
                // The stored value is written before the lookup below, which reads it back through
                // the getter.
                this.MaskenDaten.IdBerechtigter2 = value;

                // Works like IdBerechtigter1: a positive id that is found in PersonenListe copies
                // its name into Berechtigter2, and a zero or negative id, or an id that is not
                // found, leaves the name as it is.
                if (IdBerechtigter2 > 0)
                {
                    foreach (KeyValuePair<int, string> kvPair in this.PersonenListe)
                    {
                        if (kvPair.Key == IdBerechtigter2)
                        {
                            this.Berechtigter2 = kvPair.Value;
                            break;
                        }
                    }
                }

                this.OnPropertyChanged("IdBerechtigter2");
            }
        }

        /// <summary>
        /// Gets the personen liste.
        /// </summary>
        /// <value>The personen liste.</value>
        public Dictionary<int, string> PersonenListe
        {
            // Because of the "as" cast, this is null when the State entry is missing or is not a
            // Dictionary<int, string>.
            get { return this.WorkItem.Parent.State["DORVAFEN.State.EFVerpflAusWiederkLeistungenPersonenListe"] as Dictionary<int, string>; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "value")]
        public bool IsDirty
        {
            // Computed on every read: false without a WorkItem, otherwise the work item is cast to
            // IEFAllgemeinHandler, and that cast throws InvalidCastException if the work item does
            // not implement it.
            get { return this.WorkItem != null && ((IEFAllgemeinHandler)this.WorkItem).IsDirty(this.MaskenDaten); }
            set { }
        }


        /// <summary>
        /// Gets or sets the kap wert berecht1.
        /// </summary>
        /// <value>The kap wert berecht1.</value>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? KapWertBerecht1
        {
            // Capital value for the first beneficiary; like KapWertBerecht2, it receives no error
            // text in RefreshErrorWarningInfoProviderMessages.
            get { return this.MaskenDaten.KapWertBerecht1; }
            set
            {
                this.MaskenDaten.KapWertBerecht1 = value;
                this.OnPropertyChanged("KapWertBerecht1");
            }
        }

        /// <summary>
        /// Gets or sets the kap wert berecht2.
        /// </summary>
        /// <value>The kap wert berecht2.</value>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? KapWertBerecht2
        {
            get { return this.MaskenDaten.KapWertBerecht2; }
            set
            {
                this.MaskenDaten.KapWertBerecht2 = value;
                this.OnPropertyChanged("KapWertBerecht2");
            }
        }


        /// <summary>
        /// Refreshes the error warning info provider messages.
        /// </summary>
        /// <param name="clear">if set to <c>true</c> [clear].</param>
        internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
        {
            // Passing true empties all three texts without touching the validation service, so it
            // can be used before the service or the input data is ready.
            if (clear == true)
            {
                this.BezeichnungError = string.Empty;
                this.SteuerwertError = string.Empty;
                this.VerkehrswertError = string.Empty;
            }
            else
            {
                // The values are read directly from MaskenDaten, not through the controller
                // properties, and the first call here resolves ValidationService; Jahreswert and
                // the beneficiary fields get no error text.
                this.BezeichnungError = this.ValidationService.BezeichnungErrorText(this.MaskenDaten.Bezeichnung);
                this.SteuerwertError = this.ValidationService.KapitalwertSteuerwertErrorText(this.MaskenDaten.Steuerwert);
                this.VerkehrswertError = this.ValidationService.KapitalwertVerkehrswertErrorText(this.MaskenDaten.Verkehrswert);
            }
        }

    }
}
