/*
 * Acts as the data and validation layer behind the encumbrance entry screen. Most properties do
 * not keep their own values: they read and write an entry object stored in the parent work item's
 * state, then raise PropertyChanged so bound controls update. The person list for the entitled
 * person comes from the same state, and setting the person id also sets the matching display name.
 * The validation service is fetched on first use and turns the stored values into error texts.
 * Both state entries must be in place before any forwarding property is read or written.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFLasten;
using Torderel.Framework.Dataelements;
using Torderel.Framework.ObjectBuilder;

namespace Torderel.DORVAFEN.UI.EFLasten
{
    /// <summary>
    /// Controller class of the EFLasten UI assembly
    /// </summary>
    public sealed class EFLastenErfassungController : DORVAFENEinzelerfassungController, IEFLastenErfassungMaskenDaten, IEFCommonData
    {
        /// <summary>
        /// Art des Gegenstandes des gebundenen Datensatzes.
        /// </summary>
        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get { return this.MaskenDaten.ArtGegenstand; }
        }

        #region Public Properties

        /// <summary>
        /// Gets the object holding the values of the UI
        /// </summary>        
        public IEFLastenErfassungMaskenDaten MaskenDaten
        {
            get
            {
                // The state is read on every access. If the entry is missing or is of another
                // type, `as` yields null, and every property that forwards to MaskenDaten then
                // throws.
                return WorkItem.Parent.State["DORVAFEN.State.EFLastenErfassungMaskenDaten"] as
                           IEFLastenErfassungMaskenDaten;
            }
        }

        /// <summary>
        /// Caches the validation service after the first lookup.
        /// </summary>
        private IEFLastenValidation validationService;

        /// <summary>
        /// Gets the IEFLastenValidation service object.<br/>
        /// IEFLastenValidation is used for validating the values of the input.
        /// </summary>
        public IEFLastenValidation ValidationService
        {
            get
            {
                // The service is looked up only while the cache is null, so a null result is
                // looked up again on the next access.
                if(validationService == null)
                {
                    validationService = WorkItem.Services.Get<IEFLastenValidation>();
                }
                return validationService;
            }
        }

        /// <summary>
        /// Gets or sets the error text for the error info provider related to the Bezeichnung control.
        /// </summary>
        /// <value>The error text related to the Bezeichnung control.</value>
        public string BezeichnungError { get; private set; }

        /// <summary>
        /// Gets or sets the error text for the error info provider related to the KapitalwertVw control.
        /// </summary>
        /// <value>The error text related to the KapitalwertVw control.</value>
        public string KapitalwertVwError { get; private set; }

        /// <summary>
        /// Gets or sets the error text for the error info provider related to the KapitalwertSw control.
        /// </summary>
        /// <value>The error text related to the KapitalwertSw control.</value>
        public string KapitalwertSwError { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// The standard constructor of the EFLastenErfassungController class.
        /// </summary>
        [InjectionConstructor()]
        public EFLastenErfassungController()
        {
        }

        #endregion

        #region IEFLastenErfassungMaskenDaten Members

        /// <summary>
        /// Gets or sets the IdGegenstand property
        /// </summary>        
        public int IdGegenstand
        {
            // The getter and setter go straight to the shared entry object, so the value outlives
            // this controller.
            get { return MaskenDaten.IdGegenstand; }

            set
            {
                MaskenDaten.IdGegenstand = value;
                // The change is raised after the value is stored, so listeners already read the
                // new value.
                OnPropertyChanged("IdGegenstand");
            }
        }

        ///<summary>
        /// Gets or sets the IdRecSet
        ///</summary>
        ///<value>The Id of the RecSet</value>        
        public int IdRecSet { get; set; }

        /// <summary>
        /// Gets or sets the IsDirty property
        /// </summary>        
        /// <returns>True if a value has changed, otherwise false</returns>        
        public bool IsDirty { get; set; }

        /// <summary>
        /// Gets or sets the structure name
        /// </summary>        
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof (DataelementValueTypeConverter))]
        public string Bezeichnung
        {
            get { return MaskenDaten.Bezeichnung; }

            set
            {
                MaskenDaten.Bezeichnung = value;
                OnPropertyChanged("Bezeichnung");
                // Bezeichnung is the only setter here that also calls FireEnableListButtons, so
                // changes to it update the list buttons.
                FireEnableListButtons();
            }
        }

        /// <summary>
        /// Gets or sets the structure info
        /// </summary>        
        [Dataelement(22, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof (DataelementValueTypeConverter))]
        public string Beschreibung
        {
            get { return MaskenDaten.Beschreibung; }

            set
            {
                MaskenDaten.Beschreibung = value;
                OnPropertyChanged("Beschreibung");
            }
        }

        /// <summary>
        /// Gets or sets the KapitalwertVw property
        /// </summary>
        /// <value>The KapitalwertVw value</value>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof (DataelementValueTypeConverter))]
        public decimal? KapitalwertVw
        {
            get { return MaskenDaten.KapitalwertVw; }

            set
            {
                // The value is nullable. Null stands for an empty field, and the grid formats only
                // the values that are set.
                MaskenDaten.KapitalwertVw = value;
                OnPropertyChanged("KapitalwertVw");
            }
        }

        /// <summary>
        /// Gets or sets the JahreswertSw property
        /// </summary>
        /// <value>The JahreswertSw value</value>
        [Dataelement(30014, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof (DataelementValueTypeConverter))]
        public decimal? JahreswertSw
        {
            get { return MaskenDaten.JahreswertSw; }

            set
            {
                MaskenDaten.JahreswertSw = value;
                OnPropertyChanged("JahreswertSw");
            }
        }

        /// <summary>
        /// Gets or sets the KapitalwertSw property
        /// </summary>
        /// <value>The KapitalwertSw value</value>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof (DataelementValueTypeConverter))]
        public decimal? KapitalwertSw
        {
            get { return MaskenDaten.KapitalwertSw; }

            set
            {
                MaskenDaten.KapitalwertSw = value;
                OnPropertyChanged("KapitalwertSw");
            }
        }

        /// <summary>
        /// Gets the Personenliste property
        /// </summary>
        /// <value>The Personenliste value</value>        
        public Dictionary<int, string> PersonenListe
        {
            // Maps person ids to display names. It is read from the parent state on every access
            // and is null if that entry is absent.
            get { return (WorkItem.Parent.State["DORVAFEN.State.EFLastenPersonenListe"] as Dictionary<int, string>); }
        }

        /// <summary>
        /// Gets or sets the Berechtigter property
        /// </summary>
        /// <value>The Berechtigter value</value>
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof (DataelementValueTypeConverter))]
        public string Berechtigter
        {
            get { return MaskenDaten.Berechtigter; }

            set
            {
                MaskenDaten.Berechtigter = value;
                OnPropertyChanged("Berechtigter");
            }
        }

        /// <summary>
        /// Gets or sets the IdBerechtigter property
        /// </summary>
        /// <value>The IdBerechtigter value</value>                
        public int IdBerechtigter
        {
            get { return MaskenDaten.IdBerechtigter; }

            set
            {
                // The id is stored first, so the lookup below compares against the new value
                // through the getter.
                MaskenDaten.IdBerechtigter = value;
                // set also text
                if (IdBerechtigter > 0)
                {
                    // Scans the list for the matching key. For example, id 7 with an entry {7,
                    // "X"} sets Berechtigter to "X", which raises its own change before the change
                    // for IdBerechtigter. An id of 0 or below, or one that is not in the list,
                    // leaves the previous name in place. A positive id requires PersonenListe to
                    // be present.
                    foreach (var item in PersonenListe)
                    {
                        if (item.Key == IdBerechtigter)
                        {
                            Berechtigter = item.Value;
                            break;
                        }
                    }
                }
                // The change for the id is raised last, after any name update.
                OnPropertyChanged("IdBerechtigter");
            }
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Refreshes the error warning info provider messages.<br/>
        /// </summary>
        /// <param name="clear">If true, the messages will be cleared, otherwise it will be set again.<br/>
        /// Default is false.</param>
        /// <returns>Needs no return value</returns>
        internal void RefreshErrorWarningInfoProviderMessages( bool clear = false )
        {
            // Clearing sets empty strings, not null, so bound error providers show no message.
            if(clear)
            {
                BezeichnungError = string.Empty;
                KapitalwertVwError = string.Empty;
                KapitalwertSwError = string.Empty;
            }
            else
            {
                // Each text is computed from the value stored in MaskenDaten, so it reflects the
                // last value written through the setters.
                BezeichnungError = ValidationService.BezeichnungErrorText(MaskenDaten.Bezeichnung);
                KapitalwertVwError = ValidationService.KapitalwertVwErrorText(MaskenDaten.KapitalwertVw);
                KapitalwertSwError = ValidationService.KapitalwertSwErrorText(MaskenDaten.KapitalwertSw);
            }
        }

        /// <summary>
        /// Takes over the value of KapitalwertSw into KapitalwertVw.<br/>
        /// If the first field contains a value and the second is empty, then the value<br/>
        /// of KapitalwertSw is copied to KapitalwertVw.
        /// </summary>
        /// <param name="vonEingabefeld">The text of the field to take the value from.</param>
        /// <param name="nachEingabefeld">The text of the field to take the value into.</param>
        /// <remarks>
        /// Will set the value of KapitalwertVw to the value of KapitalwertSw if the first text has content and the second one
        /// has not.
        /// </remarks>
        /// <returns>Needs no return value</returns>
        internal void EingabeNachKapitalwertVwUebernehmen( string vonEingabefeld, string nachEingabefeld )
        {
            // The texts only decide whether a copy happens. For example, ("1000", "") copies,
            // while ("1000", "500") and (" ", "") do not.
            if(!string.IsNullOrWhiteSpace(vonEingabefeld) && string.IsNullOrWhiteSpace(nachEingabefeld))
            {
                // The stored KapitalwertSw value is copied, not the text. Going through the setter
                // raises the change for KapitalwertVw.
                KapitalwertVw = KapitalwertSw;
            }
        }

        #endregion
    }
}
