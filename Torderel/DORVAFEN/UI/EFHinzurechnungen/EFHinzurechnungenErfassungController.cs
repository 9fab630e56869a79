/*
 * Controller behind the single-entry mask for additions. Every business property reads and writes
 * the mask data object that the parent work item keeps in State, and raises PropertyChanged.
 * Description, value, date and price index also trigger FireEnableListButtons. Setting a date
 * looks up the price index for that date and sets PreisIndex through its own setter. The
 * validation and price index services are fetched lazily from the work item, and
 * RefreshErrorWarningInfoProviderMessages fills or clears the three error texts from the current
 * mask values.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.EFHinzurechnungen;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.Framework.Dataelements;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.UI.EFHinzurechnungen
{
    /// <summary>
    /// Controller für die Einzelerfassung
    /// </summary>
    public sealed class EFHinzurechnungenErfassungController : DORVAFENEinzelerfassungController, IEFCommonData, IEFHinzurechnungenErfassungController
    {
        /// <summary>
        /// Art des Gegenstandes des gebundenen Datensatzes.
        /// </summary>
        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get { return this.MaskenDaten.ArtGegenstand; }
        }

        /// <summary>
        /// Both services are cached after the first lookup through their properties.
        /// </summary>
        private IEFHinzurechnungenValidation validationService;
        private IPreisIndexWerte preisIndexService;

        #region Properties

        /// <summary>
        /// Hüllenklasse mit den Daten der Einzelerfassung
        /// </summary>
        public IEFHinzurechnungenErfassungMaskenDaten MaskenDaten
        {
            // Read from the parent's State on every access, so replacing that entry changes which
            // object the controller edits. If the entry is missing, the "as" cast gives null and
            // every property accessor then throws NullReferenceException.
            get { return WorkItem.Parent.State["DORVAFEN.State.EFHinzurechnungenErfassungMaskenDaten"] as IEFHinzurechnungenErfassungMaskenDaten; }

        }

        /// <summary>
        /// Returns the IEFHinzurechnungenValidation Service
        /// </summary>
        public IEFHinzurechnungenValidation ValidationService
        {
            get
            {
                if (null == validationService)
                {
                    validationService = WorkItem.Services.Get<IEFHinzurechnungenValidation>();
                }
                return validationService;
            }
        }

        /// <summary>
        /// Bereitgestellter PreisIndex-Dienst: wird bereitgestellt beim Anlegen eines neuen Dings.
        /// </summary>
        private IPreisIndexWerte PreisIndexService
        {
            // The null-coalescing assignment fetches the service once and returns the cached
            // instance afterwards.
            get { return preisIndexService ?? (preisIndexService = WorkItem.Services.Get<IPreisIndexWerte>()); }
        }

        /// <summary>
        /// Gibt die aktuelle Fehlermeldung zur Bezeichnung zurück
        /// </summary>
        internal string BezeichnungError { get; private set; }

        /// <summary>
        /// Gibt die aktuelle Fehlermeldung zum Verkehrswert zurück
        /// </summary>
        internal string VerkehrswertError { get; private set; }

        /// <summary>
        /// Gibt die aktuelle Fehlermeldung zum Datum zurück
        /// </summary>
        internal string DatumError { get; private set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public EFHinzurechnungenErfassungController()
        {
        }

        #endregion Constructors

        #region IEFErfassungController Members

        #region Business-Properties

        /// <summary>
        /// Id des Gegenstands
        /// </summary>
        public int IdGegenstand
        {
            get { return MaskenDaten.IdGegenstand; }
            set
            {
                MaskenDaten.IdGegenstand = value;
                OnPropertyChanged("IdGegenstand");
            }
        }

        /// <summary>
        /// RecSet-Id, nicht im Erfassungsdatensatz, daher eingebaut.
        /// </summary>
        public int IdRecSet { get; set; }

        /// <summary>
        /// Bezeichnung des Gegenstands
        /// </summary>
        [DataelementAttribute(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Bezeichnung
        {
            get { return MaskenDaten.Bezeichnung; }
            set
            {
                MaskenDaten.Bezeichnung = value;
                OnPropertyChanged("Bezeichnung");
                // List buttons are re-evaluated after each change to a checked field. Notiz and
                // Verkehrswert do not do this.
                FireEnableListButtons();
            }
        }

        [DataelementAttribute(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? WertBeiZurechnung
        {
            get { return MaskenDaten.WertBeiZurechnung; }
            set
            {
                MaskenDaten.WertBeiZurechnung = value;
                OnPropertyChanged("WertBeiZurechnung");
                FireEnableListButtons();
            }
        }

        [DataelementAttribute(20010, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public DateTime? Datum
        {
            get { return MaskenDaten.Datum; }
            set
            {
                MaskenDaten.Datum = value;
                // Only a non-null date updates the index; clearing the date keeps the old
                // PreisIndex. Because the setter below is used, PropertyChanged fires for
                // PreisIndex before Datum, and FireEnableListButtons runs twice.
                if (value.HasValue)
                {
                    PreisIndex = PreisIndexService.GetPreisIndexZuDatum(value.Value);
                }
                OnPropertyChanged("Datum");
                FireEnableListButtons();
            }
        }

        [DataelementAttribute(30058, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? PreisIndex
        {
            get { return MaskenDaten.PreisIndex; }
            set
            {
                MaskenDaten.PreisIndex = value;
                OnPropertyChanged("PreisIndex");
                FireEnableListButtons();
            }
        }

       

        /// <summary>
        /// Read-only here; the value is shown as it stands in the mask data.
        /// </summary>
        [DataelementAttribute(30058, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? PreisIndexEnde
        {
            get { return MaskenDaten.PreisIndexEnde; }
        }

        [DataelementAttribute(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? IndizierterWert
        {
            // Read-only, like PreisIndexEnde; the controller never computes it.
            get { return MaskenDaten.IndizierterWert; }
        }

        [DataelementAttribute(2136, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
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

        /// <summary>
        /// A plain auto property that is not stored in the mask data.
        /// </summary>
        public bool IsDirty { get; set; }

        [DataelementAttribute(30014, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Verkehrswert
        {
            get { return MaskenDaten.Verkehrswert; }
            set
            {
                // Validation does not check this field; the value check uses WertBeiZurechnung.
                MaskenDaten.Verkehrswert = value;
                OnPropertyChanged("Verkehrswert");
            }
        }

        #endregion Business-Properties

        #region Methods

        /// <summary>
        /// Aktualisiert die Fehlermeldungsvariablen
        /// </summary>
        /// <param name="clear">Meldungsvariablen löschen true, ansonsten false</param>
        internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
        {
            // With clear set to true, all three texts are emptied and the method returns without
            // calling the validation service.
            if (clear)
            {
                BezeichnungError = string.Empty;
                VerkehrswertError = string.Empty;
                DatumError = string.Empty;
                return;
            }
            // Each text comes from the matching check on the current mask value, so an empty
            // string means that field passes.
            BezeichnungError = ValidationService.BezeichnungErrorText(MaskenDaten.Bezeichnung);
            VerkehrswertError = ValidationService.VerkehrswertErrorText(MaskenDaten.WertBeiZurechnung);
            DatumError = ValidationService.DatumErrorText(MaskenDaten.Datum);
        }

        #endregion Methods

        #endregion IEFErfassungController Members
    }
}
