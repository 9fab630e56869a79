/*
 * Binds the capture mask of a multiple-acquisition record to the record held in the parent work
 * item's State. Each property read and write passes straight through, and writes raise
 * PropertyChanged. Because MaskenDaten is looked up on every access, replacing the State entry
 * switches all bound properties to the new record at once. Per-field error texts are filled from
 * the validation service on demand, and IsDirty is answered by the owning work item. A written
 * first-acquisition date also sets the interval (Zeitabstand).
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFMehrfacheErwerbe;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.UI.Properties;
using Torderel.Framework.Dataelements;
using Torderel.Framework.ObjectBuilder;

namespace Torderel.DORVAFEN.UI.EFMehrfacheErwerbe
{
    /// <summary>
    /// Steuerung für die Einzelerfassungs-Edit-Maske für Mehrfache Erwerbe.
    /// </summary>
    public sealed class EFMehrfacheErwerbeErfassungController : DORVAFENEinzelerfassungController
    {
        #region Fields

        /// <summary>
        /// ValidationService
        /// </summary>
        private IEFMehrfacheErwerbeValidation validationService;

        #endregion

        #region Properties

        /// <summary>
        /// Binding-Datenhülle
        /// </summary>
        public IEFMehrfacheErwerbeErfassungMaskenDaten MaskenDaten
        {
            get
            {
                // Read from the parent's State with as on every access and never cached here, so
                // it is null when the entry is missing or of another type, and every bound
                // property then throws.
                return this.WorkItem.Parent.State["DORVAFEN.State.EFMehrfacheErwerbeErfassungMaskenDaten"] as IEFMehrfacheErwerbeErfassungMaskenDaten;
            }
        }

        /// <summary>
        /// Ruft den Validierungsdienst ab.
        /// </summary>
        public IEFMehrfacheErwerbeValidation ValidationService
        {
            get
            {
                // Resolved from the work item's Services the first time and cached for later
                // calls.
                if (this.validationService == null)
                {
                    this.validationService = this.WorkItem.Services.Get<IEFMehrfacheErwerbeValidation>();
                }
                return this.validationService;
            }
        }

        /// <summary>
        /// Gets die Fehlernachricht für Bezeichnung.
        /// </summary>
        public string BezeichnungError { get; private set; }

        /// <summary>
        /// Gets die Fehlernachricht für Steuerwert.
        /// </summary>
        public string SteuerwertError { get; set; }

        /// <summary>
        /// Gets die Fehlernachricht für Datum Ersterwerb.
        /// </summary>
        public string DatumErsterwerbError { get; set; }

        /// <summary>
        /// Gets die Fehlernachricht für Steuerwert bei Ersterwerb.
        /// </summary>
        public string SteuerErsterwerbError { get; set; }

        /// <summary>
        /// Gets die Fehlernachricht für Vermögenswert bei erstem Erwerb.
        /// </summary>
        public string VermoegenErsterwerbError { get; set; }

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="EFMehrfacheErwerbeErfassungController"/> class.
        /// </summary>
        [InjectionConstructor]
        public EFMehrfacheErwerbeErfassungController()
        {
        }

        #endregion

        #region Properties zum Binden an den Masken

        /// <summary>
        /// IdGegenstand
        /// </summary>
        public int IdGegenstand
        {
            get
            {
                return this.MaskenDaten.IdGegenstand;
            }

            set
            {
                // Setters write into the shared record first and notify afterwards, so the binding
                // reads the new value back.
                this.MaskenDaten.IdGegenstand = value;
                this.OnPropertyChanged("IdGegenstand");
            }
        }

        /// <summary>
        /// Gets or sets Bezeichnung.
        /// </summary>
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Bezeichnung
        {
            get
            {
                return this.MaskenDaten.Bezeichnung;
            }

            set
            {
                this.MaskenDaten.Bezeichnung = value;
                this.OnPropertyChanged("Bezeichnung");
                // Only the name setter also refreshes the list buttons.
                this.FireEnableListButtons();
            }
        }

        /// <summary>
        /// Gets or sets Steuerwert.
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Steuerwert
        {
            get
            {
                return this.MaskenDaten.Steuerwert;
            }

            set
            {
                this.MaskenDaten.Steuerwert = value;
                this.OnPropertyChanged("Steuerwert");
            }
        }

        /// <summary>
        /// Gets or sets DatumErsterwerb.
        /// </summary>
        [Dataelement(20010, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public DateTime? DatumErsterwerb
        {
            get
            {
                return this.MaskenDaten.DatumErsterwerb;
            }

            set
            {
                // The date is stored here but takes no part in validation or the error messages;
                // the interval follows it, counted in the case as the read counts a stored one's.
                this.MaskenDaten.DatumErsterwerb = value;
                this.OnPropertyChanged("DatumErsterwerb");
                this.AnzahlJahre = this.WorkItem.Services.Get<IEFMehrfacheErwerbeDataHandler>().AnzahlJahre(this.WorkItem.Parent.State["DORVAFEN.State.WorkContextKey"] as WorkContextKeys, value);
            }
        }

        /// <summary>
        /// Gets or sets SteuerErsterwerb.
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? SteuerErsterwerb
        {
            get
            {
                return this.MaskenDaten.SteuerErsterwerb;
            }

            set
            {
                this.MaskenDaten.SteuerErsterwerb = value;
                this.OnPropertyChanged("SteuerErsterwerb");
            }
        }

        /// <summary>
        /// Gets or sets VermErsterwerb-
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? VermErsterwerb
        {
            get
            {
                return this.MaskenDaten.VermErsterwerb;
            }

            set
            {
                this.MaskenDaten.VermErsterwerb = value;
                this.OnPropertyChanged("VermErsterwerb");
            }
        }

        /// <summary>
        /// Gets or sets SchuldenAktuell.
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? SchuldenAktuell
        {
            get
            {
                return this.MaskenDaten.SchuldenAktuell;
            }

            set
            {
                this.MaskenDaten.SchuldenAktuell = value;
                this.OnPropertyChanged("SchuldenAktuell");
            }
        }

        /// <summary>
        /// Gets or sets SchuldenErsterwerb.
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? SchuldenErsterwerb
        {
            get
            {
                return this.MaskenDaten.SchuldenErsterwerb;
            }

            set
            {
                this.MaskenDaten.SchuldenErsterwerb = value;
                this.OnPropertyChanged("SchuldenErsterwerb");
            }
        }

        /// <summary>
        /// Gets or sets AnzahlJahre.
        /// </summary>
        public int AnzahlJahre
        {
            get
            {
                return this.MaskenDaten.AnzahlJahre;
            }

            set
            {
                // AnzahlJahre is a plain int, so it can never be empty, unlike the nullable
                // amounts.
                this.MaskenDaten.AnzahlJahre = value;
                this.OnPropertyChanged("AnzahlJahre");
            }
        }

	    /// <summary>
	    /// Gets or sets IdRecSet.
	    /// </summary>
	    public int IdRecSet { get; set; }

		/// <summary>
		/// Gibt an ob nicht gespeicherte Änderungen vorhanden sind.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "value")]
		public bool IsDirty
		{
			get
			{
				// The work item is cast through object to IEFAllgemeinHandler, which compiles for
				// any type but throws at run time if the work item does not implement it; without
				// a work item the answer is false.
				return this.WorkItem != null && ((IEFAllgemeinHandler)(object)this.WorkItem).IsDirty(this.MaskenDaten);
			}

			// Assigned values are discarded, and the getter always asks the work item.
			set
			{
				// wird nicht benötigt. Aus Interfaces eingebunden
			}
		}

		#endregion

        #region Interne Klassen-Methode

        /// <summary>
        /// Aktualisiert die Beschreibungstexte
        /// </summary>
        /// <param name="clear">True wenn alle Texte gelöscht werden sollen</param>
		internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
		{
            // Clearing empties four messages and returns before any validation;
            // DatumErsterwerbError is changed by neither branch.
            if (clear)
            {
                this.BezeichnungError = string.Empty;
                this.SteuerwertError = string.Empty;
                this.VermoegenErsterwerbError = string.Empty;
                this.SteuerErsterwerbError = string.Empty;
                return;
            }

            // Otherwise each message is recomputed from the current record through the validation
            // service, and an empty string means no error.
            this.BezeichnungError = this.ValidationService.BezeichnungErrorText(this.MaskenDaten.Bezeichnung);
            this.SteuerwertError = this.ValidationService.SteuerErsterwerbErrorText(this.MaskenDaten.Steuerwert);
            this.VermoegenErsterwerbError = this.ValidationService.VermoegenErsterwerbErrorText(this.MaskenDaten.VermErsterwerb);
            this.SteuerErsterwerbError = this.ValidationService.SteuerErsterwerbErrorText(this.MaskenDaten.SteuerErsterwerb);
        }
        #endregion
    }
}
