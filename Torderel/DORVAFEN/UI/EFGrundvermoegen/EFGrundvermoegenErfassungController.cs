/*
 * Binds a data-entry form for one real-estate holding to a shared mask-data object. The object is
 * read from the parent work item's state, so this controller keeps no values of its own. Each data
 * property reads and writes that object and then raises a change notification; the debt properties
 * go to the first row of its debt list. The many Enabled and Visible flags come from the location
 * kind (home, EU/EEA or abroad), so fields appear and disappear together. Validation fills error
 * and warning texts through a lazily fetched service. An activation event then publishes whether
 * the valuation tab is shown.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFGrundvermoegen;
using Torderel.Framework.Dataelements;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.WorkItemModel;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.EFAllgemein;


namespace Torderel.DORVAFEN.UI.EFGrundvermoegen
{
    /// <summary>
    /// Erfassungs-Controller des Gegenstands "Grundvermoegen" im DORVAFEN.
    /// </summary>
    public sealed class EFGrundvermoegenErfassungController : DORVAFENEinzelerfassungController, IEFGrundvermoegenErfassungMaskenDaten
    {
        /// <summary>
        /// Art des Gegenstandes des gebundenen Datensatzes.
        /// </summary>
        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get { return this.MaskenDaten.ArtGegenstand; }
        }

        #region Variablen und Properties        

        /// <summary>
        /// Controller untergeordneten Eingabedaten
        /// </summary>
        public IEFGrundvermoegenErfassungMaskenDaten MaskenDaten
        {
            // Looked up again on every access from the parent work item's state under a fixed key.
            // The as-cast yields null when the key is missing or holds another type. Every data
            // property below goes through here, so any controller that shares the parent state
            // sees the same values.
            get { return WorkItem.Parent.State["DORVAFEN.State.EFGrundvermoegenErfassungMaskenDaten"] as IEFGrundvermoegenErfassungMaskenDaten; }
        }

        ///<summary>
        ///MaskenDaten des Templates
        ///</summary>
        public IEFGrundvermoegenSchuldenZeile MaskenDatenSchulden
        {
            // Only the first row of the debt list is ever bound, so a holding edited here carries
            // at most one debt in this form.
            get
            {
                //Wenn die Liste leer ist dann wurde das Null-Record geloescht (TFS 86377) 
                if (MaskenDaten.GetSchuldenListe().Count > 0)
                {   //immer nur das erste Schulden-Element !
                    // The list is fetched twice, once for the count and once for the index; both
                    // calls go to the same mask data, so the row read is the one that was counted.
                    return MaskenDaten.GetSchuldenListe()[0];
                }
                // An empty list yields null, so the debt getters below use null-conditional access
                // and return null instead of throwing.
                return null;
            }
        }

        /// <summary>
        /// Cache for the validation service; it stays null until ValidationService is first read.
        /// </summary>
        IEFGrundvermoegenValidation validationService;
        /// <summary>
        /// Zugriff auf die interne Validierungsroutine
        /// </summary>
        public IEFGrundvermoegenValidation ValidationService
        {
            // Resolved from the work item's services on first use and reused afterwards. Clearing
            // error texts never reads this property, so clearing works before the service is
            // resolved.
            get { if (validationService == null) validationService = WorkItem.Services.Get<IEFGrundvermoegenValidation>(); return validationService; }
        }

        ///<summary>
        ///Labeltext für Verkehrswert bzw. Gemeiner Wert
        ///</summary>
        public string LbVerkehrswertOderGemeinerWertText
        {
            get
            {
                // For EU/EEA or abroad the label names the common value. Every other location
                // kind, home included, falls to the else branch and shows the self-determined
                // text.
                if (IsEuEwrOderAusland())
                {
                    return "Gemeiner Wert:";
                }
                else
                {
                    return "selbst ermittelt (hat Vorrang):";
                }
            }
        }
        
        ///<summary>
        ///Label Steuerwert berechnet am
        ///</summary>
        public bool LbSteuerwertBerechnetEnabled
        {
            // Each Enabled flag and its Visible partner return the same predicate, so a label and
            // its field are always shown and enabled together, or hidden and disabled together.
            get { return IsInland(); }
        }

        /// <summary>
        /// Single test behind all home-only fields: tax value, computed tax value, market value,
        /// business-asset share and exemption amount.
        /// </summary>
        private bool IsInland()
        {
            // Reads the location through ArtLageGrund, which reads the mask data, so the result
            // changes as soon as the location is set, even before any notification is handled.
            return (ArtLageGrund == ArtLand.Inland);
        }

        ///<summary>
        ///Label Steuerwert berechnet am
        ///</summary>
        public bool LbSteuerwertBerechnetVisible
        {
            get { return IsInland(); }
        }

        ///<summary>
        ///Steuerwert berechnet am
        ///</summary>
        public bool SteuerwertBerechnetEnabled
        {
            get { return IsInland(); }
        }

        ///<summary>
        ///Steuerwert berechnet am
        ///</summary>
        public bool SteuerwertBerechnetVisible
        {
            get
            { return IsInland(); }
        }

        ///<summary>
        ///Label Steuerwert
        ///</summary>
        public bool LbSteuerwertEnabled
        {
            get { return IsInland(); }
        }

        ///<summary>
        ///Label Steuerwert
        ///</summary>
        public bool LbSteuerwertVisible
        {
            get { return IsInland(); }
        }

        ///<summary>
        ///Steuerwert
        ///</summary>
        public bool SteuerwertEnabled
        {
            get { return IsInland(); }
        }

        ///<summary>
        ///Steuerwert
        ///</summary>
        public bool SteuerwertVisible
        {
            get { return IsInland(); }
        }

        ///<summary>
        ///Label Steuerwert (für Eingabe)
        ///</summary>
        public bool LbSteuerwertEingabeEnabled
        {
            get { return IsInland(); }
        }

        ///<summary>
        ///Label Steuerwert (für Eingabe)
        ///</summary>
        public bool LbSteuerwertEingabeVisible
        {
            get { return IsInland(); }
        }

        ///<summary>
        ///Label davon zu Wohnzwecken (SW)
        ///</summary>
        public bool LbDavonZuWohnzweckenSWEnabled
        {
            // The residential share of the tax value is shown for home and EU/EEA holdings and
            // hidden for holdings abroad.
            get { return IsInlandOderEuEwr(); }
        }

        /// <summary>
        /// Ist GW fuer Inland, EU/ EWR Wahr
        /// </summary>
        private bool IsInlandOderEuEwr()
        {
            // For example, Inland gives true, EU_EWR gives true and Ausland gives false; any other
            // enum value also gives false.
            return ArtLageGrund == ArtLand.Inland || ArtLageGrund == ArtLand.EUEWRLand;
        }

        /// <summary>
        /// Label davon zu Wohnzwecken (SW) Sichtbarkeit
        /// </summary>
        public bool LbDavonZuWohnzweckenSWVisible
        {
            get { return IsInlandOderEuEwr(); }
        }

        ///<summary>
        ///davon zu Wohnzwecken (SW)
        ///</summary>
        public bool DavonZuWohnzweckenSWEnabled
        {
            get { return IsInlandOderEuEwr(); }
        }

        ///<summary>
        ///davon zu Wohnzwecken (SW)
        ///</summary>
        public bool DavonZuWohnzweckenSWVisible
        {
            get { return IsInlandOderEuEwr(); }
        }

        ///<summary>
        ///Label Verkehrswert
        ///</summary>
        public bool LbVerkehrswertEnabled
        {
            get { return IsInland(); }
        }

        ///<summary>
        ///Label Verkehrswert
        ///</summary>
        public bool LbVerkehrswertVisible
        {
            get { return IsInland(); }
        }

        ///<summary>
        ///Verkehrswert
        ///</summary>
        public bool VerkehrswertEnabled
        {
            get { return IsInland(); }
        }

        ///<summary>
        ///Verkehrswert
        ///</summary>
        public bool VerkehrswertVisible
        {
            get { return IsInland(); }
        }

        /// <summary>
        /// Label davon Betriebsvermoegen (VW)
        /// </summary>
        public bool LbDavonBetriebsvermoegenVWEnabled
        {
            get { return IsInland(); }
        }

        /// <summary>
        /// Label davon Betriebsvermoegen (VW)
        /// </summary>
        public bool LbDavonBetriebsvermoegenVWVisible
        {
            get { return IsInland(); }
        }

        public bool DavonBetriebsvermoegenVWEnabled
        {
            get { return IsInland(); }
        }

        /// <summary>
        /// davon Betriebsvermoegen (VW)
        /// </summary>
        public bool DavonBetriebsvermoegenVWVisible
        {
            get { return IsInland(); }
        }

        /// <summary>
        /// Label Steuerbefreit mit
        /// </summary>
        public bool LbSteuerbefreitMitEnabled
        {
            get { return IsInland(); }
        }

        /// <summary>
        /// Label Steuerbefreit mit
        /// </summary>
        public bool LbSteuerbefreitMitVisible
        {
            get { return IsInland(); }
        }

        /// <summary>
        /// Steuerbefreit mit
        /// </summary>
        public bool SteuerbefreitMitEnabled
        {
            get { return IsInland(); }
        }

        /// <summary>
        /// Steuerbefreit mit
        /// </summary>
        public bool SteuerbefreitMitVisible
        {
            get { return IsInland(); }
        }

        /// <summary>
        /// Label Steuerbefreit aufgrund DBA 
        /// </summary>
        public bool LbSteuerbefreitDBAEnabled
        {
            // The treaty-exemption checkbox is offered only for holdings outside the home country,
            // the opposite group to the home-only fields above.
            get { return IsEuEwrOderAusland(); }
        }

        /// <summary>
        /// is Steuerbefreit aufgrund von EU/ Ewr oder Ausland
        /// </summary>
        /// <returns>Steuerbefreit aufgrund von EU/ Ewr oder Ausland </returns>
        private bool IsEuEwrOderAusland()
        {
            // For example, EU_EWR or Ausland gives true and Inland gives false; this is the only
            // predicate under which the common-value label text is chosen.
            return ArtLageGrund == ArtLand.EUEWRLand || ArtLageGrund == ArtLand.Ausland;
        }

        /// <summary>
        /// Label Steuerbefreit aufgrund DBA sichtbar
        /// </summary>
        public bool LbSteuerbefreitDBAVisible
        {
            // Follows the same predicate as its Enabled partner, so label and checkbox appear
            // together.
            get { return IsEuEwrOderAusland(); }
        }

        /// <summary>
        /// Steuerbefreit aufgrund DBA 
        /// </summary>
        public bool SteuerbefreitDBAEnabled
        {
            get { return IsEuEwrOderAusland(); }
        }

        /// <summary>
        /// Steuerbefreit aufgrund DBA  sichtbar
        /// </summary>
        public bool SteuerbefreitDBAVisible
        {
            get { return IsEuEwrOderAusland(); }
        }

        /// <summary>
        /// Enabled label des Kontrolkastchens fuer LuF Betrieb
        /// </summary>
        public bool LbIsLuFBetriebEnabled
        {
            get
            {
                // The agricultural/forestry checkbox shares the home-or-EU/EEA rule with the
                // residential share, so for holdings abroad both are hidden.
                return IsInlandOderEuEwr();
            }
        }

        /// <summary>
        /// Visible label des Kontrolkastchens fuer LuF Betrieb
        /// </summary>
        public bool LbIsLuFBetriebVisible
        {
            get
            {
                return IsInlandOderEuEwr();
            }
        }

        /// <summary>
        /// Enabled des Kontrolkastchens fuer LuF Betrieb
        /// </summary>
        public bool IsLuFBetriebEnabled
        {
            get
            {
                return IsInlandOderEuEwr();
            }
        }

        /// <summary>
        /// Visible des Kontrolkastchens fuer LuF Betrieb
        /// </summary>
        public bool IsLuFBetriebVisible
        {
            get
            {
                return IsInlandOderEuEwr();
            }
        }

        /// <summary>
        /// Enabled des Labels Wohnzwecke (SChulden)
        /// </summary>
        public bool LbDavonWohnzweckeSchuldEnabled
        {
            get
            {
                // The residential share of the debt follows the same home-or-EU/EEA rule as the
                // residential share of the property value, so the two fields appear together.
                return IsInlandOderEuEwr();
            }
        }

        /// <summary>
        /// Visible des Labels Wohnzwecke (SChulden)
        /// </summary>
        public bool LbDavonWohnzweckeSchuldVisible
        {
            get
            {
                return IsInlandOderEuEwr();
            }
        }

        /// <summary>
        /// Enabled des Feldes Wohnzwecke (Schulden)
        /// </summary>
        public bool DavonWohnzweckeSchuldEnabled
        {
            get
            {
                return IsInlandOderEuEwr();
            }
        }

        /// <summary>
        /// Visible des Feldes Wohnzwecke (Schulden)
        /// </summary>
        public bool DavonWohnzweckeSchuldVisible
        {
            get
            {
                return IsInlandOderEuEwr();
            }
        }

        /// <summary>
        /// Fehlertext für das Eingabefeld Bezeichnung.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Wird im Designer per Binding genutzt.")]
        internal string BezeichnungError { get; private set; }

        /// <summary>
        /// Fehlertext für das Eingabefeld Verkehrswert.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Wird im Designer per Binding genutzt.")]
        internal string VerkehrswertError { get; private set; }

        /// <summary>
        /// Fehlertext für das Eingabefeld Steuerwert.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Wird im Designer per Binding genutzt.")]
        internal string SteuerwertError { get; private set; }

        /// <summary>
        /// Fehlertext für das Eingabefeld Anteil Zaehler.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Wird im Designer per Binding genutzt.")]
        internal string AnteilZaehlerError { get; private set; }

        /// <summary>
        /// Fehlertext für das Eingabefeld Anteil Nenner.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Wird im Designer per Binding genutzt.")]
        internal string AnteilNennerError { get; private set; }
       
        /// <summary>
        /// Fehlertext für das Eingabefeld BezeichnungSchuld.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Wird im Designer per Binding genutzt.")]
        internal string BezeichnungSchuldError { get; private set; }

        /// <summary>
        /// Fehlertext für das Eingabefeld AnteilNennerSchuld.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Wird im Designer per Binding genutzt.")]
        internal string AnteilNennerSchuldError { get; private set; }

        /// <summary>
        /// Fehlertext für das Eingabefeld AnteilZaehlerSchuld.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Wird im Designer per Binding genutzt.")]
        internal string AnteilZaehlerSchuldError { get; private set; }

        /// <summary>
        /// Fehlertext für das Eingabefeld VerkehrswertSchuld.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Wird im Designer per Binding genutzt.")]
        internal string VerkehrswertSchuldError { get; private set; }

        /// <summary>
        /// Warnung bei VerkehrswertSteuerwertWarning.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Wird im Designer per Binding genutzt.")]
        internal string VerkehrswertSteuerwertWarning { get; private set; }
        #endregion Variablen und properties

        #region Methoden

        /// <summary>
        /// Default-Ctor
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:Review unused parameters", MessageId = "injectionArgs", Justification = "Design by Contract")]
        [InjectionConstructor]
        public EFGrundvermoegenErfassungController()
        {
        }

        /// <summary>
        /// Gibt an, ob sich die Daten in dieser Erfassung veraendert haben.
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Übergeordneter Ident
        /// </summary>
        public int IdGegenstand
        {
            // Reads and writes go straight to the shared mask data, so no copy is held here that
            // could drift from it.
            get { return MaskenDaten.IdGegenstand; }
            set
            {
                MaskenDaten.IdGegenstand = value;
                // Every setter in this class follows the same order: write to the mask data first,
                // then raise the notification, so bound controls read back the new value.
                OnPropertyChanged("IdGegenstand");
            }
        }

        /// <summary>
        /// Ident des Datensatzes Einkunftsart Grundvermoegen mge_idrecset.
        /// </summary>
        public int IdRecSet { get; set; }

        
        ///<summary>
        /// Bezeichnung 
        ///</summary>
        [Dataelement(DEProjectInventory.DEBezeichnung)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Bezeichnung
        {
            get { return MaskenDaten.Bezeichnung; }
            set
            {
                MaskenDaten.Bezeichnung = value;
                OnPropertyChanged("Bezeichnung");
                // Unlike the other setters, also calls the inherited FireEnableListButtons, so a
                // change of the name reaches whatever listens for list-button state.
                FireEnableListButtons();
            }
        }

        ///<summary>
        ///Art des Lage
        ///</summary>
        [Dataelement(DEProjectInventory.DEArtLand)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public ArtLand ArtLageGrund 
        
        {
            get { return MaskenDaten.ArtLageGrund; }
            set
            {
                // Only this property's notification is raised here; the Enabled and Visible flags
                // that depend on it raise none of their own, and the valuation tab changes only
                // when AktualisiereAnzahlTabenFuerLageGrund runs.
                MaskenDaten.ArtLageGrund = value;
                OnPropertyChanged("ArtLageGrund");
            }
        }

        
        ///<summary>
        /// Anteil Nenner 
        ///</summary>
        [Dataelement(DEProjectInventory.DEAnteilZahlNenner)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int? AnteilNenner
        {
            // Null means no share entered. No range or zero check happens here; such checks happen
            // only when RefreshErrorWarningInfoProviderMessages asks the validation service.
            get { return MaskenDaten.AnteilNenner; }
            set
            {
                MaskenDaten.AnteilNenner = value;
                OnPropertyChanged("AnteilNenner");
            }
        }

        
        ///<summary>
        /// Anteil Zaehler 
        ///</summary>
        [Dataelement(DEProjectInventory.DEAnteilZahlNenner)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int? AnteilZaehler
        {
            // Numerator of the ownership share; for a half share the numerator is 1 and the
            // denominator 2. It is checked the same way as the denominator, only on refresh.
            get { return MaskenDaten.AnteilZaehler; }
            set
            {
                MaskenDaten.AnteilZaehler = value;
                OnPropertyChanged("AnteilZaehler");
            }
        }

        ///<summary>
        ///Steuerwert
        ///</summary>
        [Dataelement(DEProjectInventory.DEBetrag)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Steuerwert
        {
            get { return MaskenDaten.Steuerwert; }
            set
            {
                // Also the source value that EingabeNachVerkehrswertUebernehmen copies into
                // Verkehrswert.
                MaskenDaten.Steuerwert = value;
                OnPropertyChanged("Steuerwert");
            }
        }

        
        ///<summary>
        /// Steuerwert berechnet am
        ///</summary>
        [Dataelement(DEProjectInventory.DEBetrag)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? SteuerwertBerechnet
        {
            get { return MaskenDaten.SteuerwertBerechnet; }
            set
            {
                // Shown and enabled only for home holdings; the value stays in the mask data even
                // when the field is hidden.
                MaskenDaten.SteuerwertBerechnet = value;
                OnPropertyChanged("SteuerwertBerechnet");
            }
        }

        
        ///<summary>
        /// SVerkehrswert
        ///</summary>
        [Dataelement(DEProjectInventory.DEBetrag)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Verkehrswert
        {
            // Compared with Steuerwert to produce VerkehrswertSteuerwertWarning when messages are
            // refreshed.
            get { return MaskenDaten.Verkehrswert; }
            set
            {
                // When the location is EU/EEA or abroad, this field is hidden and the label text
                // switches to the common value.
                MaskenDaten.Verkehrswert = value;
                OnPropertyChanged("Verkehrswert");
            }
        }

        
        ///<summary>
        /// Davon zu Wohnzwecken (SW)
        ///</summary>
        [Dataelement(DEProjectInventory.DEBetrag)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? DavonWohnzweckeSW
        {
            // Residential part of the tax value; it stays stored when a change to a holding abroad
            // hides the field.
            get { return MaskenDaten.DavonWohnzweckeSW; }
            set
            {
                MaskenDaten.DavonWohnzweckeSW = value;
                OnPropertyChanged("DavonWohnzweckeSW");
            }
        }

        
        /// <summary>
        /// Business-asset part of the tax value, read from and written to the mask data like the
        /// other amounts.
        /// </summary>
        [Dataelement(DEProjectInventory.DEBetrag)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? DavonBetriebsvermoegenSW
        {
            get { return MaskenDaten.DavonBetriebsvermoegenSW; }
            set
            {
                MaskenDaten.DavonBetriebsvermoegenSW = value;
                OnPropertyChanged("DavonBetriebsvermoegenSW");
            }
        }

        
        ///<summary>
        /// davon zu Betriebsvermögen
        ///</summary>
        [Dataelement(DEProjectInventory.DEBetrag)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? DavonBetriebsvermoegenVW
        {
            // Business-asset part of the market value; shown and enabled only for home holdings.
            get { return MaskenDaten.DavonBetriebsvermoegenVW; }
            set
            {
                MaskenDaten.DavonBetriebsvermoegenVW = value;
                OnPropertyChanged("DavonBetriebsvermoegenVW");
            }
        }

        /// <summary>
        /// Steuerbefreit aufgrund DBA
        /// </summary>
        [Dataelement(DEProjectInventory.DEIsTrue)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public bool IsSteuerbefreitDBA
        {
            // Treaty-exemption flag; its checkbox is offered only for EU/EEA and holdings abroad.
            get { return MaskenDaten.IsSteuerbefreitDBA; }
            set
            {
                MaskenDaten.IsSteuerbefreitDBA = value;
                OnPropertyChanged("IsSteuerbefreitDBA");
            }
        }

        ///<summary>
        /// Steuerbefreit mit
        ///</summary>
        [Dataelement(DEProjectInventory.DEKuerzel)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string SteuerbefreitMit
        {
            // Exemption value or code for home holdings; stored as a string and not checked here.
            get { return MaskenDaten.SteuerbefreitMit; }
            set
            {
                MaskenDaten.SteuerbefreitMit = value;
                OnPropertyChanged("SteuerbefreitMit");
            }
        }

        
        ///<summary>
        /// Ist Land-/ Forstwirtschaftlich genutzt?
        ///</summary>
        [Dataelement(DEProjectInventory.DEIsTrue)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public bool IsLuFBetrieb
        {
            get 
            {
                // No location check here: the flag keeps its stored value even while the checkbox
                // is hidden for holdings abroad.
                return MaskenDaten.IsLuFBetrieb;
            }
            set
            {
                MaskenDaten.IsLuFBetrieb = value;
                OnPropertyChanged("IsLuFBetrieb");
            }
        }

        
        ///<summary>
        /// Strasse und Hausnummer 
        ///</summary>
        [Dataelement(DEProjectInventory.DEBezeichnung)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string StrasseHsnr
        {
            // Address fields are plain strings passed to the mask data without any checks.
            get { return MaskenDaten.StrasseHsnr; }
            set
            {
                MaskenDaten.StrasseHsnr = value;
                OnPropertyChanged("StrasseHsnr");
            }
        }

        
        ///<summary>
        /// Postleitzahl der Lage 
        ///</summary>
        [Dataelement(DEProjectInventory.DEPlzSchalter)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string PLZ
        {
            get { return MaskenDaten.PLZ; }
            set
            {
                MaskenDaten.PLZ = value;
                OnPropertyChanged("PLZ");
            }
        }

        
        ///<summary>
        /// Ort oder Gemarkung der Lage 
        ///</summary>
        [Dataelement(DEProjectInventory.DEBezeichnung)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Ort
        {
            get { return MaskenDaten.Ort; }
            set
            {
                MaskenDaten.Ort = value;
                OnPropertyChanged("Ort");
            }
        }

        ///<summary>
        ///Finanzamt
        ///</summary>
        [Dataelement(DEProjectInventory.DEFinanzKasse)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Finanzamt
        {
            // Tax office, land register and tax number share one data-element kind and are passed
            // through unchanged.
            get { return MaskenDaten.Finanzamt; }
            set
            {
                MaskenDaten.Finanzamt = value;
                OnPropertyChanged("Finanzamt");
            }
        }

        ///<summary>
        ///Grundbuch
        ///</summary>
        [Dataelement(DEProjectInventory.DEFinanzKasse)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Grundbuch
        {
            get { return MaskenDaten.Grundbuch; }
            set
            {
                MaskenDaten.Grundbuch = value;
                OnPropertyChanged("Grundbuch");
            }
        }

        ///<summary>
        ///Steuernummer
        ///</summary>
        [Dataelement(DEProjectInventory.DEFinanzKasse)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Steuernummer
        {
            get { return MaskenDaten.Steuernummer; }
            set
            {
                MaskenDaten.Steuernummer = value;
                OnPropertyChanged("Steuernummer");
            }
        }

        /// <summary>
        /// Get Schulden Liste
        /// </summary>
        public BindingList<EFGrundvermoegenSchuldenZeile> GetSchuldenListe()
        {
            // Guards against missing mask data, in which case the caller gets null instead of a
            // list.
            if (MaskenDaten != null)
            {
                // Returns the mask data's own binding list, so rows added, removed or edited
                // through it change the stored data at once and raise list-change events for bound
                // grids.
                return MaskenDaten.GetSchuldenListe();
            }
            return null;
        }

        ///<summary>
        /// Bezeichnung 
        ///</summary>
        [Dataelement(DEProjectInventory.DEBezeichnung)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string BezeichnungSchuld
        {
            // Reads from the first debt row only; a null row gives a null name.
            get 
            {
                // bei initialLoad kann MaskenDatenSchulden null sein
                return MaskenDatenSchulden?.Bezeichnung;
            }
            set
            {
                // The setter writes into the first debt row only when that row exists.
                if (MaskenDatenSchulden != null)
                    MaskenDatenSchulden.Bezeichnung = value;
                OnPropertyChanged("BezeichnungSchuld");
            }
        }

        ///<summary>
        /// Beschreibung Schulden
        ///</summary>
        [Dataelement(DEProjectInventory.DEBezeichnung)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string BeschreibungSchuld
        {
            // Same first-row rule as BezeichnungSchuld: null when the list is empty, otherwise the
            // row's description.
            get { return MaskenDatenSchulden?.BeschreibungSchuld; }
            set
            {
                if (MaskenDatenSchulden != null)
                    MaskenDatenSchulden.BeschreibungSchuld = value;
                OnPropertyChanged("BeschreibungSchuld");
            }
        }

        [Dataelement(DEProjectInventory.DEBezeichnung)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Glaeubiger
        {
            // Creditor of the first debt row; the setter writes only when that row exists.
            get { return MaskenDatenSchulden?.Glaeubiger; }
            set
            {
                if (MaskenDatenSchulden != null)
                    MaskenDatenSchulden.Glaeubiger = value;
                OnPropertyChanged("Glaeubiger");
            }
        }

        ///<summary>
        /// Verkehrswert Schulden 
        ///</summary>
        [Dataelement(DEProjectInventory.DEBetrag)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? VerkehrswertSchuld
        {
            // Exposed under a separate name so it does not clash with the holding's own
            // Verkehrswert, although it maps to the row's Verkehrswert.
            get { return MaskenDatenSchulden?.Verkehrswert; }
            set
            {
                // Raises "VerkehrswertSchuld", not "Verkehrswert", so only controls bound to the
                // debt amount refresh.
                if (MaskenDatenSchulden != null)
                    MaskenDatenSchulden.Verkehrswert = value;
                OnPropertyChanged("VerkehrswertSchuld");
            }
        }

        /// <summary>
        /// Anteil an Schuld (Nenner)
        /// </summary>
        [Dataelement(DEProjectInventory.DEAnteilZahlNenner)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int? AnteilNennerSchuld
        {
            // Debt share denominator; null both when nothing is entered and when no debt row
            // exists.
            get { return MaskenDatenSchulden?.AnteilNennerSchuld; }
            set
            {
                if (MaskenDatenSchulden != null)
                    MaskenDatenSchulden.AnteilNennerSchuld = value;
                OnPropertyChanged("AnteilNennerSchuld");
            }
        }

        /// <summary>
        /// Anteil an Schuld (Zaehler)
        /// </summary>
        [Dataelement(DEProjectInventory.DEAnteilZahlNenner)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int? AnteilZaehlerSchuld
        {
            // Debt share numerator, read from and written to the first row like the denominator.
            get { return MaskenDatenSchulden?.AnteilZaehlerSchuld; }
            set
            {
                if (MaskenDatenSchulden != null)
                    MaskenDatenSchulden.AnteilZaehlerSchuld = value;
                OnPropertyChanged("AnteilZaehlerSchuld");
            }
        }
        /// <summary>
        /// Verkehrswert,  davon zu Wohnzwecken 
        /// </summary>
        [Dataelement(DEProjectInventory.DEBetrag)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? DavonWohnzweckeSchuld
        {
            // Residential part of the debt; shown only for home and EU/EEA holdings.
            get { return MaskenDatenSchulden?.DavonWohnzweckeSchuld; }
            set
            {
                if (MaskenDatenSchulden != null)
                    MaskenDatenSchulden.DavonWohnzweckeSchuld = value;
                OnPropertyChanged("DavonWohnzweckeSchuld");
            }
        }

        /// <summary>
        /// Davon Betriebsvermoegen Schuld (Schuld SW)
        /// </summary>
        [Dataelement(DEProjectInventory.DEBetrag)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? DavonBetriebsvermoegenSchuld
        {
            // Business-asset part of the debt; passed through to the first row without checks.
            get { return MaskenDatenSchulden?.DavonBetriebsvermoegenSchuld; }
            set
            {
                if (MaskenDatenSchulden != null)
                    MaskenDatenSchulden.DavonBetriebsvermoegenSchuld = value;
                OnPropertyChanged("DavonBetriebsvermoegenSchuld");
            }
        }
        #endregion

        #region BusinessLogic

        /// <summary>
        /// Refresht die Fehlermeldungen der ErrorInfoProvider.        
        /// </summary>
        /// <param name="clear">Fehlermeldungen entfernen.</param>
        internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
        {
            // With clear set, every error text and the warning become empty and the method returns
            // before the validation service is touched. Otherwise each main field's text comes
            // from the service, so an empty result means the field is valid.
            if (clear)
            {
                // Empty strings rather than null are written, so bound error providers show no
                // message.
                this.BezeichnungError = string.Empty;
                this.SteuerwertError = string.Empty;
                this.VerkehrswertError = string.Empty;
                this.AnteilNennerError = string.Empty;
                this.AnteilZaehlerError = string.Empty;
                this.BezeichnungSchuldError = string.Empty;
                this.AnteilZaehlerSchuldError = string.Empty;
                this.AnteilNennerSchuldError = string.Empty;
                this.VerkehrswertSchuldError = string.Empty;
                this.VerkehrswertSteuerwertWarning = string.Empty;
                return;
            }

            // Fehlertext für das Feld Bezeichnung anzeigen
            this.BezeichnungError = this.ValidationService.BezeichnungErrorText(this.Bezeichnung);

            // Fehlertext für das Feld Steuerwert anzeigen
            this.SteuerwertError = this.ValidationService.SteuerwertErrorText(this.Steuerwert);

            // Fehlertext für das Feld Verkehrwert anzeigen
            this.VerkehrswertError = this.ValidationService.VerkehrswertErrorText(this.Verkehrswert);

            // Fehlertext für das Anteil Zaehler anzeigen
            this.AnteilZaehlerError = this.ValidationService.AnteilZaehlerErrorText(this.AnteilZaehler);

            // Fehlertext für das Anteil Nenner anzeigen
            this.AnteilNennerError = this.ValidationService.AnteilNennerErrorText(this.AnteilNenner);

            //Warnung anzeigen
            this.VerkehrswertSteuerwertWarning = this.ValidationService.VerkehrswertIstKleinerSteuerwert(this.Steuerwert, this.Verkehrswert);
        }

        /// <summary>
        /// The two strings are only tested for content. The value copied is always the Steuerwert
        /// property, not either string. For example, source "120000" and target "" copy Steuerwert
        /// into Verkehrswert; source "120000" and target "90000" leave Verkehrswert as it is;
        /// source "" does nothing at all. Because the setter is used, the Verkehrswert notification
        /// is raised and bound controls refresh.
        /// </summary>
        internal void EingabeNachVerkehrswertUebernehmen(string vonEingabefeld, string nachEingabefeld)
        {
            //nur übernehmen wenn das Quell-Feld ausgefüllt ist - und zwar jetzt, sonst wird immer der SW mit VW gelesen      
            if (!string.IsNullOrWhiteSpace(vonEingabefeld))
            {
                //wenn das Ziel-Feld nicht ausgefüllt ist dann aus vonEingabefeld übernehmen
                if (string.IsNullOrWhiteSpace(nachEingabefeld))
                {   // im Sinne von MVVM müsste das wohl etwas geändert werden, damit der Property-Status im Controller korrekt ist
                    // schon ohne Begründung wurde hier mit dem String gearbeitet - dann übernehmen wir das so.
                    this.Verkehrswert = this.Steuerwert;
                }
            }
        }

        #endregion BusinessLogic
       
        #region Events

        /// <summary>
        /// Führt die ExecuteActivationLogic zum OnEnable- Controller-Event aus.
        /// </summary>
        /// <param name="sender">Sender des Events.</param>
        /// <param name="e">Aufrufargumenten.</param>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandExecuteActivationLogic", ThreadOption.UserInterface)]
        public void ExecuteActivationLogic(object sender, EventArgs e)
        {
            // Runs on the UI thread when the activation topic is published, so the tab state
            // matches the stored location each time the item becomes active.
            AktualisiereAnzahlTabenFuerLageGrund();
        }

        /// <summary>
        /// Call this after changing ArtLageGrund; the location setter alone does not update the
        /// valuation tab.
        /// </summary>
        internal void AktualisiereAnzahlTabenFuerLageGrund()
        {
            // Shows the tab only for home holdings; EU/EEA, abroad or any other kind hides it.
            FireShowHideBewertung(ArtLageGrund == ArtLand.Inland);
        }

        /// <summary>
        /// Publication der ShowBewertung wird gefeuert
        /// Löst das change event im Controller aus, der diesbezüglich registriert ist
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.ShowBewertungTabe", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<Boolean>> ShowHideBewertung;
        /// <summary>
        /// The event is published globally under the tab topic, so every subscriber to that topic
        /// receives the show or hide flag, not only this controller's view.
        /// </summary>
        private void FireShowHideBewertung(bool show)
        {
            // Copying the delegate first means a subscriber that detaches between the null check
            // and the call cannot leave a null handler to be invoked.
            var handler = ShowHideBewertung;

            if (handler != null)
            {
                // The flag travels as the event data; true means show the valuation tab and false
                // means hide it.
                var args = new DataEventArgs<Boolean>(show);
                handler(this, args);
            }
        }
        #endregion
    }
}
