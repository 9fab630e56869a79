/*
 * Drives the data-entry screen for one securities holding by passing every field through to a
 * shared state object kept in the parent WorkItem, so the controller holds almost nothing itself.
 * Whether the type is Debitoren_20 decides everything else: which inputs are enabled, which values
 * get validated and whether the valuation tab is shown. Changing quantity, nominal value or
 * accrued interest recomputes the tax value at once, and a change of type publishes a show or hide
 * event for the tab. The error strings are filled by RefreshErrorWarningInfoProviderMessages,
 * which must run after the fields are set.
 */
#region Using Directives

using System;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFWertpapiere;
using Torderel.DORVAFEN.Srv.EFWertpapiere;
using Torderel.Framework.Dataelements;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;

#endregion

namespace Torderel.DORVAFEN.UI.EFWertpapiere {
    #region EFWertpapiereErfassungController

    /// <summary>
    /// Hauptklasse zu WorkItem EFWertpapiere
    /// </summary>
    public sealed class EFWertpapiereErfassungController : DORVAFENEinzelerfassungController, IEFWertpapiereErfassungMaskenDaten, IEFCommonData {
        /// <summary>
        /// Art des Gegenstandes des gebundenen Datensatzes.
        /// </summary>
        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get { return this.MaskenDaten.ArtGegenstand; }
        }


        #region fields

        /// <summary>
        /// Cached validation service, filled on first use by ValidationService.
        /// </summary>
        IEFWertpapiereValidation validationService;
        #endregion

        #region IEFWertpapiereErfassungMaskenDaten Members

        /// <summary>
        /// Looked up in the parent WorkItem's state on every access, so all properties here read
        /// and write that shared object. If the key is missing or holds another type, the cast
        /// yields null and any property that touches MaskenDaten throws.
        /// </summary>
        public IEFWertpapiereErfassungMaskenDaten MaskenDaten {
            get {
                return WorkItem.Parent.State["DORVAFEN.State.EFWertpapiereErfassungMaskenDaten"] as IEFWertpapiereErfassungMaskenDaten;
            }
        }
        #endregion

        /// <summary>
        /// Resolved lazily and cached. While the field is still null, each access asks the WorkItem
        /// services again.
        /// </summary>
        public IEFWertpapiereValidation ValidationService {
            get {
                if (this.validationService == null) {
                    this.validationService = this.WorkItem.Services.Get<IEFWertpapiereValidation>();
                }
                return this.validationService;
            }
        }

        #region eingabefeld-enablements

        /// <summary>
        /// The enablement properties form two groups that never overlap: Debitoren_20 enables the
        /// tax-value and valuation controls, and every other type enables quantity, nominal value
        /// and accrued interest.
        /// </summary>
        public bool LbBerechnetAusBewertungEnabled {
            get {
                return this.MaskenDaten.ArtWertpapiere == ArtWertpapier.Diskontpapiere ? true : false;
            }
        }

        public bool LbSteuerwertEnabled {
            get {
                return this.MaskenDaten.ArtWertpapiere == ArtWertpapier.Diskontpapiere ? true : false;
            }
        }

        public bool LbSelbstErmittelterSteuerwertEnabled {
            get {
                return this.MaskenDaten.ArtWertpapiere == ArtWertpapier.Diskontpapiere ? true : false;
            }
        }

        public bool LbAnzahlEnabled {
            get {
                return this.MaskenDaten.ArtWertpapiere != ArtWertpapier.Diskontpapiere;
            }
        }

        public bool LbNennwertRuecknahmepreisEnabled {
            get {
                return this.MaskenDaten.ArtWertpapiere != ArtWertpapier.Diskontpapiere;
            }
        }

        public bool LbStueckzinsenEnabled {
            get {
                return this.MaskenDaten.ArtWertpapiere != ArtWertpapier.Diskontpapiere;
            }
        }

        public bool BtnBewertungAuswertungEnabled {
            get {
                return this.MaskenDaten.ArtWertpapiere == ArtWertpapier.Diskontpapiere;
            }
        }

        public bool BtnWRSteuerwertEnabled {
            get {
                return this.MaskenDaten.ArtWertpapiere == ArtWertpapier.Diskontpapiere;
            }
        }

        public bool BtnWRNennwertRuecknahmepreisEnabled {
            get {
                return this.MaskenDaten.ArtWertpapiere != ArtWertpapier.Diskontpapiere;
            }
        }

        public bool BtnWRStueckzinsenEnabled {
            get {
                return this.MaskenDaten.ArtWertpapiere != ArtWertpapier.Diskontpapiere;
            }
        }

        public bool TxtSteuerwertEnabled {
            get {
                return this.MaskenDaten.ArtWertpapiere == ArtWertpapier.Diskontpapiere;
            }
        }

        public bool TxtAnzahlEnabled {
            get {
                return this.MaskenDaten.ArtWertpapiere != ArtWertpapier.Diskontpapiere;
            }
        }

        public bool TxtNennwertRuecknahmepreisEnabled {
            get {
                return this.MaskenDaten.ArtWertpapiere != ArtWertpapier.Diskontpapiere;
            }
        }

        public bool TxtStueckzinsenEnabled {
            get {
                return this.MaskenDaten.ArtWertpapiere != ArtWertpapier.Diskontpapiere;
            }
        }
        #endregion


        #region error-infos

        public string BezeichnungError {
            get;
            set;
        }

        public string ZaehlerError {
            get;
            set;
        }

        public string NennerError {
            get;
            set;
        }

        public string SteuerwertError {
            get;
            set;
        }

        public string VerkehrswertError {
            get;
            set;
        }

        public string AnzahlError {
            get;
            set;
        }

        public string NennwertRuecknahmepreisError {
            get;
            set;
        }

        /// <summary>
        /// Only the class itself sets this; holds the result of the market-value-below-tax-value
        /// check.
        /// </summary>
        internal string VerkehrswertSteuerwertWarning {
            get;
            private set;
        }
        #endregion



        /// <summary>
        /// Marked for construction by ObjectBuilder. It does nothing itself, and all state comes
        /// through WorkItem afterwards.
        /// </summary>
        [InjectionConstructor()]
        public EFWertpapiereErfassungController() {
        }



        #region common

        #region IEFCommonData Members

        public int IdGegenstand {
            get {
                return MaskenDaten.IdGegenstand;
            }
            set {
                MaskenDaten.IdGegenstand = value;
                OnPropertyChanged("IdGegenstand");
            }
        }

        public int IdRecSet {
            get;
            set;
        }

        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Bezeichnung {
            get {
                return MaskenDaten.Bezeichnung;
            }
            // The value is stored before notifying, and FireEnableListButtons is called last, so
            // it already sees the new name.
            set {
                MaskenDaten.Bezeichnung = value;
                OnPropertyChanged("Bezeichnung");
                FireEnableListButtons();
            }
        }

        public bool IsDirty {
            get {
                // Returns false while no WorkItem is attached. Otherwise WorkItem must implement
                // IEFAllgemeinHandler, or the cast throws.
                return this.WorkItem != null && ((IEFAllgemeinHandler)WorkItem).IsDirty(MaskenDaten);
            }
            // Assignments are ignored; the value is always derived from the WorkItem.
            set { /*silent*/ }
        }
        #endregion
        #endregion


        #region page

        #region IEFWertpapiereErfassungMaskenDaten Members

        public int? IdBewertung {
            get;
            set;
        }

        [Dataelement(30018, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public ArtLandOhneEUEWR ArtLandWertpapiere {
            get {
                return this.MaskenDaten.ArtLandWertpapiere;
            }
            set {
                this.MaskenDaten.ArtLandWertpapiere = value;
                OnPropertyChanged("ArtLandWertpapiere");
            }
        }

        [Dataelement(30017, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public ArtWertpapier ArtWertpapiere {
            get {
                return this.MaskenDaten.ArtWertpapiere;
            }
            set {
                // The new type is stored first because AktualisiereFelderFuerArtWertpapiere reads
                // it back through the getter to decide whether the valuation tab is shown.
                this.MaskenDaten.ArtWertpapiere = value;

                this.AktualisiereFelderFuerArtWertpapiere();
                OnPropertyChanged("ArtWertpapiere");
            }
        }

        [Dataelement(30042, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int? Zaehler {
            get {
                return MaskenDaten.Zaehler;
            }
            set {
                MaskenDaten.Zaehler = value;
                OnPropertyChanged("Zaehler");
            }
        }

        [Dataelement(30042, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int? Nenner {
            get {
                return MaskenDaten.Nenner;
            }
            set {
                MaskenDaten.Nenner = value;
                OnPropertyChanged("Nenner");
            }
        }

        [Dataelement(30036, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Anzahl {
            get {
                return MaskenDaten.Anzahl;
            }
            set {
                // The value is stored before the recomputation because GetUebrigeWertpapiere reads
                // all three inputs from MaskenDaten. Assigning through the Steuerwert property
                // also raises its change notification.
                MaskenDaten.Anzahl = value;
                OnPropertyChanged("Anzahl");
                // Each edit of Anzahl, Nennwert or Stueckzins overwrites the tax value, including
                // any value typed in by hand.
                this.Steuerwert = EFWertpapiereBerechnung.GetUebrigeWertpapiere(this.MaskenDaten.Anzahl, this.MaskenDaten.Stueckzins, this.MaskenDaten.Nennwert);
            }
        }

        [Dataelement(30036, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Nennwert {
            get {
                return MaskenDaten.Nennwert;
            }
            set {
                MaskenDaten.Nennwert = value;
                OnPropertyChanged("Nennwert");
                this.Steuerwert = EFWertpapiereBerechnung.GetUebrigeWertpapiere(this.MaskenDaten.Anzahl, this.MaskenDaten.Stueckzins, this.MaskenDaten.Nennwert);
            }
        }

        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Stueckzins {
            get {
                return MaskenDaten.Stueckzins;
            }
            set {
                MaskenDaten.Stueckzins = value;
                OnPropertyChanged("Stueckzins");
                this.Steuerwert = EFWertpapiereBerechnung.GetUebrigeWertpapiere(this.MaskenDaten.Anzahl, this.MaskenDaten.Stueckzins, this.MaskenDaten.Nennwert);
            }
        }

        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Steuerwert {
            get {
                return MaskenDaten.Steuerwert;
            }
            set {
                // Not recalculated here; only the three setters above derive it.
                MaskenDaten.Steuerwert = value;
                OnPropertyChanged("Steuerwert");
            }
        }

        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Verkehrswert {
            get {
                return MaskenDaten.Verkehrswert;
            }
            set {
                MaskenDaten.Verkehrswert = value;
                OnPropertyChanged("Verkehrswert");
            }
        }
        #endregion
        #endregion


        #region internal methods

        /// <summary>
        /// Fills the property-bound error texts from the current MaskenDaten values. With clear set
        /// to true it only empties all eight texts and skips validation.
        /// </summary>
        internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
        {
            if (clear)
            {
                this.BezeichnungError = string.Empty;
                this.ZaehlerError = string.Empty;
                this.NennerError = string.Empty;
                this.SteuerwertError = string.Empty;
                this.VerkehrswertError = string.Empty;
                this.AnzahlError = string.Empty;
                this.NennwertRuecknahmepreisError = string.Empty;
                this.VerkehrswertSteuerwertWarning = string.Empty;
                return;
            }

            BezeichnungError = ValidationService.BezeichnungErrorText(MaskenDaten.Bezeichnung);
            ZaehlerError = ValidationService.ZaehlerErrorText(MaskenDaten.Zaehler);
            NennerError = ValidationService.NennerErrorText(MaskenDaten.Nenner);
            // Only the inputs that are enabled for the type are checked: the tax value for
            // Debitoren_20, otherwise quantity and nominal value.
            if (MaskenDaten.ArtWertpapiere == ArtWertpapier.Diskontpapiere)
                SteuerwertError = ValidationService.SteuerwertErrorText(MaskenDaten.Steuerwert);
            else
            {
                // Quantity and nominal value are checked with the same SteuerwertErrorText rule
                // used for the tax value.
                AnzahlError = ValidationService.SteuerwertErrorText(MaskenDaten.Anzahl);
                NennwertRuecknahmepreisError = ValidationService.SteuerwertErrorText(MaskenDaten.Nennwert);
            }
            VerkehrswertError = ValidationService.VerkehrswertErrorText(MaskenDaten.Verkehrswert);
            // Runs for every type and compares the current tax value with the market value.
            VerkehrswertSteuerwertWarning = ValidationService.VerkehrswertIstKleinerSteuerwert(MaskenDaten.Steuerwert, MaskenDaten.Verkehrswert);
        }

        /// <summary>
        /// Takes only the two fields' texts, and only checks whether they are blank. The value
        /// copied always comes from Steuerwert, not from the text. Example: "150" and "" copies
        /// Steuerwert into Verkehrswert; "150" and "90" leaves it unchanged.
        /// </summary>
        internal void EingabeNachVerkehrswertUebernehmen(string vonEingabefeld, string nachEingabefeld)
        {
            if (string.IsNullOrWhiteSpace(vonEingabefeld) == false && string.IsNullOrWhiteSpace(nachEingabefeld))
            {
                // Steuerwerte einlesen
                Verkehrswert = Steuerwert;
            }
        }
        #endregion


        #region EventSubscriber

        /// <summary>
        /// Runs on the UI thread when the topic is published, so tab visibility matches the stored
        /// type even when it was not set through the ArtWertpapiere setter.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandExecuteActivationLogic", ThreadOption.UserInterface)]
        public void ExecuteActivationLogic(object sender, EventArgs e) {
            AktualisiereFelderFuerArtWertpapiere();
        }

        /// <summary>
        /// Passes true only for Debitoren_20, so every other type hides the valuation tab.
        /// </summary>
        internal void AktualisiereFelderFuerArtWertpapiere() {
            FireShowHideBewertung(this.ArtWertpapiere == ArtWertpapier.Diskontpapiere);
        }
        #endregion


        #region Events

        #region ShowHideBewertung

        /// <summary>
        /// Published globally, so subscribers outside this WorkItem receive it too. The bool
        /// payload says whether the tab is shown.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.ShowBewertungTabe", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<bool>> ShowHideBewertung;

        private void FireShowHideBewertung(bool show) {
            // With no subscribers the call does nothing.
            if (this.ShowHideBewertung != null) {
                DataEventArgs<bool> e = new DataEventArgs<bool>(show);
                this.ShowHideBewertung(this, e);
            }
        }
        #endregion
        #endregion

        #region Bewertung

        public IEFDiskontpapiereDaten GetBewertungMaskenDaten() {
            return null;
        }
        #endregion
    }
    #endregion
}
