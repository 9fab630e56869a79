/*
 * Binds the cost-and-fee entry form to the item that the parent work item keeps in its State.
 * Every property read and write goes straight to that shared object and raises a change
 * notification. It also gets error texts for the description and the tax value from the validation
 * service. It can copy the tax value into the market value when only the source field is filled.
 */
using System;
using System.ComponentModel;

using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFKostenGebuehren;
using Torderel.DORVAFEN.UI.EFAllgemein;

using Torderel.Framework.Dataelements;
using Torderel.Framework.ObjectBuilder;

namespace Torderel.DORVAFEN.UI.EFKostenGebuehren
{
    public sealed class EFKostenGebuehrenErfassungController :
        DORVAFENEinzelerfassungController,
        IEFKostenGebuehrenErfassungMaskenDaten,
        IEFCommonData
    {
        /// <summary>
        /// Art des Gegenstandes des gebundenen Datensatzes.
        /// </summary>
        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get { return this.MaskenDaten.ArtGegenstand; }
        }

        #region Felder und Properties

        private IEFKostenGebuehrenValidation validationService;

        /// <summary>
        /// Read from the parent's State on every access, so it always follows the item stored last;
        /// a missing or differently typed entry yields null, and the properties below then throw
        /// NullReferenceException.
        /// </summary>
        public IEFKostenGebuehrenErfassungMaskenDaten MaskenDaten
        {
            get
            {
                return WorkItem.Parent.State["DORVAFEN.State.EFKostenGebuehrenErfassungMaskenDaten"] as IEFKostenGebuehrenErfassungMaskenDaten;
            }
        }

        public IEFKostenGebuehrenValidation ValidationService
        {
            get
            {
                if (validationService == null)
                {
                    // Looked up lazily from the owning work item's services and cached once found.
                    validationService = WorkItem.Services.Get<IEFKostenGebuehrenValidation>();
                }
                return validationService;
            }
        }

        /// <summary>
        /// These hold the last computed error texts and are empty after a clear.
        /// </summary>
        internal string BezeichnungError { get; private set; }
        internal string SteuerwertError { get; private set; }

        #endregion

        [InjectionConstructor]
        public EFKostenGebuehrenErfassungController()
        {
        }

        #region IEFKostenGebuehrenErfassungMaskenDaten Implementierung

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
        /// Unlike the other members, these two are stored on the controller itself and not passed
        /// through to the item.
        /// </summary>
        public int IdRecSet { get; set; }

        public bool IsDirty { get; set; }

        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Bezeichnung
        {
            get { return MaskenDaten.Bezeichnung; }
            set
            {
                MaskenDaten.Bezeichnung = value;
                OnPropertyChanged("Bezeichnung");
                // Only the description setter also updates the list buttons, after the change
                // notification.
                FireEnableListButtons();
            }
        }

        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Steuerwert
        {
            get { return MaskenDaten.Steuerwert; }
            set
            {
                MaskenDaten.Steuerwert = value;
                OnPropertyChanged("Steuerwert");
            }
        }

        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Verkehrswert
        {
            get { return MaskenDaten.Verkehrswert; }
            set
            {
                MaskenDaten.Verkehrswert = value;
                OnPropertyChanged("Verkehrswert");
            }
        }

        [Dataelement(7, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public bool IsSteuerberatungskosten
        {
            get { return MaskenDaten.IsSteuerberatungskosten; }
            set
            {
                MaskenDaten.IsSteuerberatungskosten = value;
                OnPropertyChanged("IsSteuerberatungskosten");
            }
        }

        #endregion

        /// <summary>
        /// Without clear, each text comes from the validator for the current item's value;
        /// Verkehrswert and IsSteuerberatungskosten are not checked.
        /// </summary>
        internal void RefreshErrorWarningInfoProviderMessage(bool clear = false)
        {
            // bei entfernten Masken darf kein Fehler ausgelöst werden
            if (clear)
            {
                BezeichnungError = SteuerwertError = string.Empty;
            }
            else
            {
                BezeichnungError = ValidationService.BezeichnungErrorText(MaskenDaten.Bezeichnung);
                SteuerwertError = ValidationService.HoeheDerKostenErrorText(MaskenDaten.Steuerwert);
            }
        }

        /// <summary>
        /// Arguments are the two fields' display texts. For example, a tax field showing "1200"
        /// with an empty market field copies the stored Steuerwert of 1200 through the Verkehrswert
        /// setter. Any non-blank market text, or a blank tax field, leaves everything unchanged.
        /// </summary>
        internal void EingabeNachVerkehrswertUebernehmen(string vonEingabefeld, string nachEingabefeld)
        {
            if (!String.IsNullOrWhiteSpace(vonEingabefeld) && string.IsNullOrWhiteSpace(nachEingabefeld))
            {
                Verkehrswert = Steuerwert;
            }
        }
    }
}
