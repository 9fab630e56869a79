/*
 * Shows a tangible-asset record and its debt rows on a data-bound screen. It reads and writes
 * everything through a MaskenDaten object, which it fetches from the parent work item's state on
 * each access. Asset fields pass straight through to MaskenDaten and raise change notifications.
 * Debt-row fields read and write whichever row SelectedSchuldenZeile points at, and that selection
 * is copied back into the parent state. A validation service, fetched on first use, fills the
 * error-text properties when the refresh methods are called. Enabled flags are computed on each
 * read, mostly from whether the debt list has rows.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFAndKoerperlGegenstaende;
using Torderel.DORVAFEN.Srv.Interface;
using Torderel.Framework.Dataelements;

namespace Torderel.DORVAFEN.UI.EFAndKoerperlGegenstaende
{
	/// <summary>
	/// Dokumentiert das ViewController zu EFAndKoerperlGegenstaendeEinzelErfassung.
	/// </summary>
	public sealed class EFAndKoerperlGegenstaendeErfassungController : DORVAFENEinzelerfassungController, IEFCommonData
	{
		/// <summary>
		/// Art des Gegenstandes des gebundenen Datensatzes.
		/// </summary>
		public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
		{
			get { return this.MaskenDaten.ArtGegenstand; }
		}

        #region P R I V A T E   F I E L D S
        /// <summary>
        /// Filled on the first read of ValidationService and reused after that; null until then.
        /// </summary>
        private IEFAndKoerperlGegenstaendeValidation validationService;
        /// <summary>
        /// Backing field for SelectedSchuldenZeile; null when no debt row is chosen, including
        /// right after ZeileLoeschen.
        /// </summary>
        private EFAndKoerperlGegenstaendeSchuldenZeile selectedSchuldenZeile;
        #endregion

        #region P U B L I C   P R O P E R T I E S
        #region E F C O M M O N D A T A
        /// <summary>
        /// Gibt die erste Schuldenzeile zurueck.
        /// </summary>
        public IEFAndKoerperlGegenstaendeSchuldenZeile MaskenDatenSchulden
        {
            // Returns the first row of the debt list, or null when the list is empty or its first
            // entry is null. It never looks at SelectedSchuldenZeile.
            get
            {
                if (this.MaskenDaten.GetSchuldenListe().Count > 0)
                {
                    IEFAndKoerperlGegenstaendeSchuldenZeile result = this.MaskenDaten.GetSchuldenListe()[0];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Gibt die Following Datenelementinformationen zurueck oder legt sie fest.
        /// </summary>
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public String Glaeubiger
        {
            get
            {
                // Unlike GlaeubigerSchuld, this works on the first debt row, not the selected one.
                // With two rows and the second selected, the two properties show different
                // creditors.
                if (MaskenDatenSchulden == null) return null;
                else return MaskenDatenSchulden.Glaeubiger;
            }
            set
            {
                // Writes through MaskenDatenSchulden with no null check, so the debt list needs at
                // least one row before this setter is used.
                MaskenDatenSchulden.Glaeubiger = value;
                           OnPropertyChanged(nameof(Glaeubiger));
            }
        }
        #endregion

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        public BindingList<EFAndKoerperlGegenstaendeSchuldenZeile> GetSchuldenListe()
        {
            // Every debt-row operation in this controller goes through this call, and the Enabled
            // flags below read its Count.
            return MaskenDaten.GetSchuldenListe();
        }

        public IEFAndKoerperlGegenstaendeErfassungMaskenDaten MaskenDaten
        {
            get
            {
                // The as-cast yields null when the key is missing or holds another type. The
                // members here use the result without checks, so the parent state must hold the
                // mask data before any property is read.
                var state =
                  WorkItem.Parent.State[
                    "DORVAFEN.State.EFAndKoerperlGegenstaendeErfassungMaskenDaten"] as
                    IEFAndKoerperlGegenstaendeErfassungMaskenDaten;

                if (state != null) return state;

                return null;
            }
        }
        #region Validation Service

        /// <summary>
        /// KoerperlGegenstaendeValidationService
        /// </summary>
        public IEFAndKoerperlGegenstaendeValidation ValidationService
        {
            get
            {
                // The service is fetched once per controller instance, and later reads return the
                // cached reference.
                if (this.validationService == null)
                {
                    this.validationService = WorkItem.Services.Get<IEFAndKoerperlGegenstaendeValidation>();
                }
                return this.validationService;
            }
        }
        #endregion Validation Service        
        #region Enabled für Felder Schulden

        /// <summary>
        /// These eight flags share one rule: the debt text boxes and labels are enabled only while
        /// the debt list has at least one row. For example, Count 0 gives false and Count 1 gives
        /// true.
        /// </summary>
        public bool TxtBezeichnungSchuldenEnabled
        {
            get
            {
                return MaskenDaten.GetSchuldenListe().Count > 0;
            }
        }

        public bool TxtBeschreibungSchuldenEnabled
        {
            get
            {
                return MaskenDaten.GetSchuldenListe().Count > 0;
            }
        }

        public bool TxtGlaeubigerEnabled
        {
            get
            {
                return MaskenDaten.GetSchuldenListe().Count > 0;
            }
        }

        public bool TxtVerkehrswertSchuldenEnabled
        {
            get
            {
                return MaskenDaten.GetSchuldenListe().Count > 0;
            }
        }

        public bool LbBezeichnungSchuldenEnabled
        {
            get
            {
                return MaskenDaten.GetSchuldenListe().Count > 0;
            }
        }

        public bool LbBeschreibungSchuldenEnabled
        {
            get
            {
                return MaskenDaten.GetSchuldenListe().Count > 0;
            }
        }

        public bool LbGlaeubigerEnabled
        {
            get
            {
                return MaskenDaten.GetSchuldenListe().Count > 0;
            }
        }

        public bool LbVerkehrswertSchuldenEnabled
        {
            get
            {
                return MaskenDaten.GetSchuldenListe().Count > 0;
            }
        }

        #endregion
        #region Enabled für Felder Schulden Details

        /// <summary>
        /// True only when ArtDesGegenstands equals SteuerBefreit. The value is recalculated on
        /// every read, but setting ArtDesGegenstands announces only its own name.
        /// </summary>
        public bool SteuerbefreitEnabled
        {
            get
            {
                return this.ArtDesGegenstands == ArtDesGegenstandsPara13.SonstigeGegenstaendeNachPara13Abs1Nr2ff;
            }
        }
        #endregion

        #region Error Properties
        /// <summary>
        /// This and the next two error texts are set by RefreshErrorWarningInfoProviderMessages
        /// from the validation service.
        /// </summary>
        public string BezeichnungError { get; set; }

        public string SteuerwertError { get; set; }

        public string VerkehrswertError { get; set; }

        /// <summary>
        /// Can be set only inside this class, where it is only ever reset to an empty string.
        /// </summary>
        internal string VerkehrswertSteuerwertInfo { get; private set; }

        #endregion
        #endregion
        #region I E F C O M M O N D A T A

        /// <summary>
        /// Id des Gegenstands.
        /// </summary>
        public int IdGegenstand
        {
            get
            {
                return this.MaskenDaten.IdGegenstand;
            }

            set
            {
                this.MaskenDaten.IdGegenstand = value;
        OnPropertyChanged(nameof(IdGegenstand));
            }
        }

        /// <summary>
        /// Id Tabelle A_RECSET.
        /// </summary>
        public int IdRecSet { get; set; }

        /// <summary>
        /// Bezeichnung des Gegenstands.
        /// </summary>
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public String Bezeichnung
        {
            get
            {
                return this.MaskenDaten.Bezeichnung;
            }

            set
            {
                this.MaskenDaten.Bezeichnung = value;
                OnPropertyChanged(nameof(Bezeichnung));
                // After announcing the change, calls FireEnableListButtons. No other asset setter
                // here does this, so Bezeichnung is the only asset field whose edit triggers it.
                FireEnableListButtons();
            }
        }

        /// <summary>
        /// Art des Gegenstands.
        /// </summary>
        [Dataelement(30033, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public ArtDesGegenstandsPara13 ArtDesGegenstands
        {
            get
            {
                return this.MaskenDaten.ArtDesGegenstands;
            }

            set
            {
                // A new kind can change SteuerbefreitEnabled, but only ArtDesGegenstands is named
                // in the notification.
                this.MaskenDaten.ArtDesGegenstands = value;
                OnPropertyChanged(nameof(ArtDesGegenstands));
            }
        }

        /// <summary>
        /// Gibt an, ob Daten geaendert wurden.
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Gibt den Steuerwert des Gegenstands als <see cref="decimal"/> zurueck oder legt ihn fest.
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
                // Stored as given, null included. Nothing here copies it into Verkehrswert except
                // EingabeNachVerkehrswertUebernehmen.
                this.MaskenDaten.Steuerwert = value;
                OnPropertyChanged(nameof(Steuerwert));
            }
        }

        /// <summary>
        /// Gibt den Verkehrswert des Gegenstands als <see cref="decimal"/> zurueck oder legt ihn fest.
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Verkehrswert
        {
            get
            {
                return this.MaskenDaten.Verkehrswert;
            }

            set
            {
                this.MaskenDaten.Verkehrswert = value;
                OnPropertyChanged(nameof(Verkehrswert));
            }
        }

        /// <summary>
        /// Gibt die Bezeichnung des Steuerbefreiungstatbestands destehend aus dem Para mit optionaler Ziffer und Buchstabe zurueck oder legt ihn fest.
        /// </summary>
        [Dataelement(30032, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public String SteuerbefreitMit
        {
            get
            {
                return this.MaskenDaten.SteuerbefreitMit;
            }

            set
            {
                this.MaskenDaten.SteuerbefreitMit = value;
                OnPropertyChanged(nameof(SteuerbefreitMit));
            }
        }
        #endregion I E F K O E R P E R L
        #region E R R O R /W A R N I N G /I N F O P R O V I D E R M E S S A G E S
        /// <summary>
        /// Recomputes the three error texts from the current MaskenDaten values. With clear set,
        /// all four texts are emptied first. The three errors are then overwritten anyway, so the
        /// lasting effect of clear is resetting VerkehrswertSteuerwertInfo.
        /// </summary>
        internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
        {
            if (clear)
            {
                this.BezeichnungError = string.Empty;
                this.SteuerwertError = string.Empty;
                this.VerkehrswertError = string.Empty;
                this.VerkehrswertSteuerwertInfo = string.Empty;
            }
            this.BezeichnungError = this.ValidationService.BezeichnungErrorText(this.MaskenDaten.Bezeichnung);
            this.SteuerwertError = this.ValidationService.SteuerwertErrorText(this.MaskenDaten.Steuerwert);
            this.VerkehrswertError = this.ValidationService.VerkehrswertErrorText(this.MaskenDaten.Verkehrswert);
        }
        #endregion
        #region Methods
        /// <summary>
        /// Copies Steuerwert into Verkehrswert when the first argument has text and the second is
        /// null, empty or whitespace. For example, ("100", "") copies, while ("100", "50") and ("
        /// ", "") do nothing. The arguments only decide whether to copy; the value copied is always
        /// the stored Steuerwert, through the property setter, so a notification is raised.
        /// </summary>
        internal void EingabeNachVerkehrswertUebernehmen(string vonEingabefeld, string nachEingabefeld)
        {
            if (!string.IsNullOrWhiteSpace(vonEingabefeld) &&
                string.IsNullOrWhiteSpace(nachEingabefeld))
            {
                this.Verkehrswert = this.Steuerwert;
            }
        }
        #endregion
        #region SCHULDEN (frueher WohnteilBetriebswohnung - sagt aber eigentlich gar nichts aus!!!)
        /// <summary>
        /// Ausgewaehlte Schuldenzeilen.
        /// </summary>
        public EFAndKoerperlGegenstaendeSchuldenZeile SelectedSchuldenZeile
        {
            get
            {
                return this.selectedSchuldenZeile;
            }
            set
            {
                this.selectedSchuldenZeile = value;
                // Copies the selection into the parent work item's state under its own key.
                // Clearing the selection writes null there too.
                WorkItem.Parent.State["DORVAFEN.State.EFSelectedSchuldenzeile"] = this.selectedSchuldenZeile;
                // An empty property name is the INotifyPropertyChanged signal that all properties
                // changed, so bound row fields and Enabled flags are re-read for the new row.
                OnPropertyChanged("");
            }
        }

        /// <summary>
        /// Gibt die Following Datenelementinformationen zurueck oder legt sie fest.
        /// </summary>
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public String BezeichnungSchuld
        {
            get
            {
                // The row getters return null when no row is selected. Their setters write through
                // SelectedSchuldenZeile without a check, so they need a selection first.
                if (SelectedSchuldenZeile == null) return null;
                else return SelectedSchuldenZeile.Bezeichnung;
            }
            set
            {
                this.SelectedSchuldenZeile.Bezeichnung = value;
                OnPropertyChanged(nameof(BezeichnungSchuld));
            }
        }

        /// <summary>
        /// Gibt die Following Datenelementinformationen zurueck oder legt sie fest.
        /// </summary>
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public String BeschreibungSchuld
        {
            get
            {
                if (SelectedSchuldenZeile == null) return null;
                else return SelectedSchuldenZeile.BeschreibungSchuld;
            }
            set
            {
                this.SelectedSchuldenZeile.BeschreibungSchuld = value;
                OnPropertyChanged(nameof(BeschreibungSchuld));
            }
        }

        /// <summary>
        /// Gibt die Following Datenelementinformationen zurueck oder legt sie fest.
        /// </summary>
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public String GlaeubigerSchuld
        {
            get
            {
                if (SelectedSchuldenZeile == null) return null;
                else return SelectedSchuldenZeile.Glaeubiger;
            }
            set
            {
                this.SelectedSchuldenZeile.Glaeubiger = value;
                OnPropertyChanged(nameof(GlaeubigerSchuld));
            }
        }       

        /// <summary>
        /// Gibt den Verkehrswert des Gegenstands als <see cref="decimal"/> zurueck oder legt ihn fest.
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? VerkehrswertSchuld
        {
            get
            {
                if (SelectedSchuldenZeile == null) return null;
                else return SelectedSchuldenZeile.Verkehrswert;
            }
            set
            {
                this.SelectedSchuldenZeile.Verkehrswert = value;
                OnPropertyChanged(nameof(VerkehrswertSchuld));
            }
        }

        public int IdGegenstandSchuld
        {
            get
            {
                // Reads the backing field directly and returns the type's default when no row is
                // selected.
                if (selectedSchuldenZeile == null) return default(int);
                return selectedSchuldenZeile.IdGegenstand;
            }

            set
            {
                this.SelectedSchuldenZeile.IdGegenstand = value;
                OnPropertyChanged(nameof(IdGegenstandSchuld));
            }
        }

        /// <summary>
        /// Duplicate and delete are enabled whenever the list has rows, whether or not a row is
        /// selected.
        /// </summary>
        public bool BtnDuplizierenSchuldEnabled
        {
            get
            {
                return GetSchuldenListe().Count > 0;
            }
        }

        public bool BtnLoeschenSchuldEnabled
        {
            get
            {
                return GetSchuldenListe().Count > 0;
            }
        }

        public bool TxtBezeichnungSchuldEnabled
        {
            get
            {
                return GetSchuldenListe().Count > 0;
            }
        }

        public bool TxtBeschreibungSchuldEnabled
        {
            get
            {
                return GetSchuldenListe().Count > 0;
            }
        }

        public bool TxtAnteilZaehlerSchuldEnabled
        {
            get
            {
                return GetSchuldenListe().Count > 0;
            }
        }
        
        public bool TxtAnteilNennerSchuldEnabled
        {
            get
            {
                return GetSchuldenListe().Count > 0;
            }
        }

        public bool TxtGlaeubigerSchuldEnabled
        {
            get
            {
                return GetSchuldenListe().Count > 0;
            }
        }

        public bool TxtNennwertSchuldSchuldEnabled
        {
            get
            {
                return GetSchuldenListe().Count > 0;
            }
        }

        public bool TxtWohnteilBetriebswohnungSchuldEnabled
        {
            get
            {
                return GetSchuldenListe().Count > 0;
            }
        }

        #region Methods
        internal void NeueSchuldenZeileEinfuegen()
        {
            // Appends an empty row but does not select it, so SelectedSchuldenZeile keeps its
            // previous value.
            GetSchuldenListe().Add(new EFAndKoerperlGegenstaendeSchuldenZeile());
        }
        internal void Duplizieren()
        {
            // An empty list ends the method early, and the selection is left unchanged.
            if (GetSchuldenListe().Count == 0)
            {
                return;
            }

            // The copy is built from the selected row, not from the first row.
            EFAndKoerperlGegenstaendeSchuldenZeile _kopie = EFAndKoerperlGegenstaendeSchuldenZeile.CreateCopy(SelectedSchuldenZeile);
            // Sets IdGegenstand and IdRecSet to -1 and clears DatAenderung, so the added copy does
            // not carry the source row's ids or change date.
            _kopie.IdGegenstand = -1;
            _kopie.IdRecSet = -1;
            _kopie.DatAenderung = null;

            GetSchuldenListe().Add(_kopie);
        }
        internal void ZeileLoeschen()
        {
            if (GetSchuldenListe().Count == 0)
            {
                return;
            }

            // Removes the selected row from the shared debt list.
            GetSchuldenListe().Remove(SelectedSchuldenZeile);
            // Clearing the selection also writes null into the parent state and raises the
            // all-properties notification, so the row fields then show null.
            SelectedSchuldenZeile = null;
        }
        #endregion
        #region Meldungen
        /// <summary>
        /// Debt-row error texts, filled by RefreshSchuldenErrorProviderMessages.
        /// </summary>
        internal string BezeichnungSchuldError { get; set; }
        internal string VerkehrswertSchuldError { get; set; }
        internal string WertWohnteilBetriebswohnungSchuldGroesserVerkehrswertSchuldError { get; set; }
        internal string AnteilSchuldError { get; set; }

        #region Validierung
        /// <summary>
        /// Checks only the selected row, not the whole debt list, and returns the validation
        /// service's result unchanged.
        /// </summary>
        internal DORVAFENValidationResult SchuldenIsValid()
        {
            return this.ValidationService.SchuldenzeileIsValid(this.SelectedSchuldenZeile);
        }
        #endregion

        /// <summary>
        /// With clear set, empties all four debt texts and returns without validating. Otherwise it
        /// refreshes the name and value texts, but only when a row is selected. It uses the same
        /// checks as the asset's own Bezeichnung and Verkehrswert. AnteilSchuldError and the
        /// Wohnteil error keep their previous contents.
        /// </summary>
        internal void RefreshSchuldenErrorProviderMessages(bool clear = false)
        {
            if (clear)
            {
                this.BezeichnungSchuldError = string.Empty;
                this.VerkehrswertSchuldError = string.Empty;
                this.AnteilSchuldError = string.Empty;
                this.WertWohnteilBetriebswohnungSchuldGroesserVerkehrswertSchuldError = string.Empty;

                return;
            }

            if (this.SelectedSchuldenZeile == null) return;

            BezeichnungSchuldError = ValidationService.BezeichnungErrorText(SelectedSchuldenZeile.Bezeichnung);
            VerkehrswertSchuldError = ValidationService.VerkehrswertErrorText(SelectedSchuldenZeile.Verkehrswert);
        }
        #endregion

       
        #endregion
    }
}
