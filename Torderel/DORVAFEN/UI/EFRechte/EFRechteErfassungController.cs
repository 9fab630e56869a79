/*
 * Binds the single-entry form for one right to the current entry data object, which is read from
 * the parent work item's State on every access. The name and both value properties write straight
 * through to that object and raise change notifications. Validation text for the error providers
 * comes from a service resolved once and then kept. One helper copies the tax value into the
 * market value when the user has entered the first and left the second blank.
 */
using System;
using System.ComponentModel;
using Torderel.DORVAFEN.EFRechte;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.Framework.Dataelements;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;

namespace Torderel.DORVAFEN.UI.EFRechte
{
    public sealed class EFRechteErfassungController : DORVAFENEinzelerfassungController, IEFCommonData
    {
        /// <summary>
        /// Art des Gegenstandes des gebundenen Datensatzes.
        /// </summary>
        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get { return this.MaskenDaten.ArtGegenstand; }
        }

        private IEFRechteValidation validationService;

        /// <summary>
        /// There is no local copy, so a new item placed in State by the work item shows up here at
        /// once.
        /// </summary>
        public IEFRechteErfassungMaskenDaten MaskenDaten => WorkItem.Parent.State["DORVAFEN.State.EFRechteErfassungMaskenDaten"] as IEFRechteErfassungMaskenDaten;

        public IEFRechteValidation ValidationService
        {
            get
            {
                // Resolved from the work item's services on first use and then cached.
                if (validationService == null)
                    validationService = WorkItem.Services.Get<IEFRechteValidation>();
                return validationService;
            }
        }

        [InjectionConstructor]
        public EFRechteErfassungController()
        {
        }

        #region ErrorAndWarningInfoProvider
        /// <summary>
        /// Liefert bzw. setzt den Text, der im Eingabefehler-Provider zum Feld Bezeichnung angezeigt wird
        /// </summary>
        public string BezeichnungError { get; set; }

        /// <summary>
        /// Liefert bzw. setzt den Text, der im Prüfungs-Provider zum Feld WertAmStichtag angezeigt wird
        /// </summary>
        public string WertAmStichtagError { get; set; }

        /// <summary>
        /// Liefert bzw. setzt den Text, der im Prüfungs-Provider zum Feld Verkehrswert angezeigt wird
        /// </summary>
        public string VerkehrswertError { get; set; }

        /// <summary>
        /// Liefert bzw. setzt den Text, der im Prüfungs-Provider zum Feld Verkehrswert-Steuerwert angezeigt wird
        /// </summary>
        internal string VerkehrswertSteuerwertWarning { get; private set; }
        #endregion

        #region IEFGegenstand
        /// <summary>
        /// Liefert bzw. setzt den Ixus Datenbank-Schlüssel dieses Gegenstands der Selbsterfassung.
        /// </summary>
        public int IdGegenstand
        {
            get => MaskenDaten.IdGegenstand;
            set
            {
                MaskenDaten.IdGegenstand = value;
                OnPropertyChanged("IdGegenstand");
            }
        }

        /// <summary>
        /// Unlike IdGegenstand, this is a plain local property and is not passed through to
        /// MaskenDaten.
        /// </summary>
        public int IdRecSet { get; set; }

        /// <summary>
        /// Liefert bzw. setzt die Bezeichnung des Vermögenswerts.
        /// </summary>
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Bezeichnung
        {
            get => MaskenDaten.Bezeichnung;
            set
            {
                MaskenDaten.Bezeichnung = value;
                OnPropertyChanged("Bezeichnung");
                // A change to the name also updates the list buttons, besides raising the property
                // notification.
                FireEnableListButtons();
            }
        }
        #endregion

        public bool IsDirty
        {
            // Returns false when no work item is attached; otherwise it asks the work item, which
            // returns true.
            get => WorkItem != null && ((IEFAllgemeinHandler)WorkItem).IsDirty(MaskenDaten);
            set { }
        }

        #region EFAllgemein
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Steuerwert
        {
            get => MaskenDaten.Steuerwert;
            set
            {
                MaskenDaten.Steuerwert = value;
                // The notification uses this property's own name.
                OnPropertyChanged("Steuerwert");
            }
        }
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Verkehrswert
        {
            get => MaskenDaten.Verkehrswert;
            set
            {
                MaskenDaten.Verkehrswert = value;
                OnPropertyChanged("Verkehrswert");
            }
        }
        #endregion

        internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
        {
            // Clearing empties all four texts. Refreshing sets only the three error texts and
            // leaves the warning as it was.
            if (clear)
            {
                BezeichnungError = string.Empty;
                WertAmStichtagError = string.Empty;
                VerkehrswertError = string.Empty;
                VerkehrswertSteuerwertWarning = string.Empty;
            }
            else
            {
                BezeichnungError = ValidationService.BezeichnungErrorText(MaskenDaten.Bezeichnung);
                WertAmStichtagError = ValidationService.WertAmStichtagErrorText(MaskenDaten.Steuerwert);
                VerkehrswertError = ValidationService.VerkehrswertErrorText(MaskenDaten.Verkehrswert);
            }
        }

        internal void EingabeNachVerkehrswertUebernehmen(string vonEingabefeld, string nachEingabefeld)
        {
            // Example: with "1000" in the source field and the target field blank, Verkehrswert
            // becomes Steuerwert. If the target holds any non-blank text, nothing changes.
            if (!String.IsNullOrWhiteSpace(vonEingabefeld) && String.IsNullOrWhiteSpace(nachEingabefeld))
                Verkehrswert = Steuerwert;
        }
    }
}
