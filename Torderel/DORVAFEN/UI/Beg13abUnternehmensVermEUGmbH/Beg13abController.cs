/*
 * Binds one input screen for valuing business assets to a data object held in the work item's
 * state. Every entered value is written straight into that object, and every write raises
 * PropertyChanged. The constructor subscribes the controller to its own PropertyChanged event. A
 * change of Rechtsform, IsBeteiligungAnNachgeordnetenGesellschaften or
 * IsFinanzmittelAnteiligUebertragen therefore publishes ClearErrorMessages, rebuilds control data
 * through Beg13abDarstellung.CreateSteuerungsdaten, copies its visibility, read-only and mandatory
 * flags into bindable properties, and publishes DarstellungChanged last. Error texts come on
 * request from a lazily resolved IBeg13abValidation service, and a state-change subscription
 * writes the computed BeguenstigtesVermoegen back into the same data object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Dataelements;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.StateModel;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH;
using Torderel.DORVAFEN.Basis;

namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH
{
    /// <summary>Der MaskenMain-Controller</summary>
    public sealed class Beg13abController :
        Controller, IBeg13abUnternehmensVermEUGmbHMaskenDaten, IBeg13abUnternehmensVermEUGmbHInput,
        IBeg13abUnternehmensVermEUGmbHOutput, IBeg13abUnternehmensVermEUGmbHSteuerungsdaten, INotifyPropertyChanged
    {
        /// <summary>der Datencontainer</summary>
        public IBeg13abUnternehmensVermEUGmbHMaskenDaten MaskenDaten
        {
            // Looked up again on every access rather than cached, so a replaced state entry takes
            // effect at once. The result is null when WorkItem is not a
            // Framework.WorkItemModel.WorkItem, when the entry is missing, or when the stored
            // object does not implement the interface. Every forwarding property below then throws
            // NullReferenceException on get or set, so the work item and its entry must exist
            // before the view binds.
            get { return (WorkItem as Framework.WorkItemModel.WorkItem)?.State["DORVAFEN.State.BeguenstigtesVermoegenInputDaten"] as IBeg13abUnternehmensVermEUGmbHMaskenDaten; }
        }

        /// <summary>
        /// Cache for ValidationService, filled by the ?? assignment on first access. If the service
        /// container returns null, the field stays null and the lookup repeats on the next access.
        /// Unlike MaskenDaten, WorkItem is dereferenced directly, so a missing WorkItem throws
        /// NullReferenceException here instead of yielding null.
        /// </summary>
        private IBeg13abValidation validationService = null;
        /// <summary>Service für die Validierung</summary>
        public IBeg13abValidation ValidationService => validationService ?? (validationService = WorkItem.Services.Get<IBeg13abValidation>());

        #region Databinding

        /// <summary>
        /// Backing field of IsTabSonderbetriebsvermoegenVisible. All view-state fields in this
        /// region follow one pattern: a plain field plus a property whose setter raises
        /// PropertyChanged on every assignment, even when the value is unchanged.
        /// </summary>
        private bool isTabeSonderbetriebsvermoegenVisible;

        /// <summary>
        /// Die Sichtbarkeit des Reiters Sonderbetriebsvermögen
        /// </summary>
        public bool IsTabSonderbetriebsvermoegenVisible
        {
            get { return isTabeSonderbetriebsvermoegenVisible; }
            // The literal passed to OnPropertyChanged must equal the property name exactly.
            // Bindings listen for that string, and a mismatch leaves the view showing the old
            // value.
            set { isTabeSonderbetriebsvermoegenVisible = value; OnPropertyChanged("IsTabSonderbetriebsvermoegenVisible"); }
        }


        /// <summary>
        /// Caption for the field of the going-concern value of the business assets.
        /// SetzeSteuerungsdatenFuerUnternehmen overwrites it on every recomputation, so a caption
        /// set from outside lasts only until the next change of a trigger property.
        /// </summary>
        private string bezeichnungGemeinerWertDesBetriebsvermoegens;

        /// <summary>
        /// Die Bezeichnung des Gemeinen Wert des Betriebsvermögens.
        /// Diese hängt von besonderen Umständen ab. Standard-Bezeichnung: Gemeiner Wert des Betriebsvermögens
        /// </summary>
        public string BezeichnungGemeinerWertDesBetriebsvermoegens
        {
            get { return bezeichnungGemeinerWertDesBetriebsvermoegens; }
            // This PropertyChanged also reaches MyPropertyChangedEventHandler. The name is not
            // among its triggers, so setting the caption during a recomputation does not start
            // another one.
            set { bezeichnungGemeinerWertDesBetriebsvermoegens = value; OnPropertyChanged("BezeichnungGemeinerWertDesBetriebsvermoegens"); }
        }

        /// <summary>
        /// ErrorText für den Gemeinen Wert des Betriebsvermögens
        /// </summary>
        public string GemeinerWertDesBetriebsVermError { get; private set; }


        /// <summary>
        /// Read-only state of the going-concern value. It comes from the same control-data object
        /// as the mandatory state below, and both are refreshed in the same pass.
        /// </summary>
        private bool isGemeinerWertDesBetriebsVermReadOnly;

        /// <summary>
        /// isGemeinerWertDesBetriebsVermReadOnly
        /// </summary>
        public bool IsGemeinerWertDesBetriebsVermReadOnly
        {
            get { return isGemeinerWertDesBetriebsVermReadOnly; }
            set { isGemeinerWertDesBetriebsVermReadOnly = value; OnPropertyChanged("IsGemeinerWertDesBetriebsVermReadOnly"); }
        }

        /// <summary>
        /// Mandatory state of the going-concern value, shown in the view only. This class does not
        /// enforce it; the matching error text is produced by
        /// ValidationService.GemeinerWertDesBetriebsVermErrorText during
        /// RefreshErrorWarningInfoProviderMessages.
        /// </summary>
        private bool isGemeinerWertDesBetriebsVermMandatory;

        /// <summary>
        /// isGemeinerWertDesBetriebsVermMandatory
        /// </summary>
        public bool IsGemeinerWertDesBetriebsVermMandatory
        {
            get { return isGemeinerWertDesBetriebsVermMandatory; }
            set { isGemeinerWertDesBetriebsVermMandatory = value; OnPropertyChanged("IsGemeinerWertDesBetriebsVermMandatory"); }
        }

        /// <summary>
        /// Visibility of the tax-balance capital accounts field. Nothing in this class clears
        /// KapitalkontenDerSteuerbilanz when the field is hidden, so a value entered earlier stays
        /// in MaskenDaten.
        /// </summary>
        private bool isKapitalkontenDerSteuerbilanzVisible;

        /// <summary>
        /// Die Sichtbarkeit der Kapitalkonten der Steuerbilanz
        /// </summary>
        public bool IsKapitalkontenDerSteuerbilanzVisible
        {
            get { return isKapitalkontenDerSteuerbilanzVisible; }
            set { isKapitalkontenDerSteuerbilanzVisible = value; OnPropertyChanged("IsKapitalkontenDerSteuerbilanzVisible"); }
        }

        /// <summary>
        /// Visibility of the partner's capital account. Like every visibility flag here, it changes
        /// only when SetzeSteuerungsdatenFuerUnternehmen copies a new control-data result, or when
        /// a caller sets it directly.
        /// </summary>
        private bool isKapitalkontoDesGesellschaftersVisible;

        /// <summary>
        /// Die Sichtbarkeit des Kapitalkonto des Gesellschafters
        /// </summary>
        public bool IsKapitalkontoDesGesellschaftersVisible
        {
            get { return isKapitalkontoDesGesellschaftersVisible; }
            set { isKapitalkontoDesGesellschaftersVisible = value; OnPropertyChanged("IsKapitalkontoDesGesellschaftersVisible"); }
        }

        /// <summary>
        /// Visibility of the going-concern value of the shares in the corporation. The stored
        /// amount in GemeinerWertDerAnteileAnDerKapGes is independent of this flag.
        /// </summary>
        private bool isGemeinerWertDerAnteileAnDerKapGesVisible;

        /// <summary>
        /// Die Sichtbarkeit des Gemeiner Wert der Anteile an der Kapgesellschaft
        /// </summary>
        public bool IsGemeinerWertDerAnteileAnDerKapGesVisible
        {
            get { return isGemeinerWertDerAnteileAnDerKapGesVisible; }
            set { isGemeinerWertDerAnteileAnDerKapGesVisible = value; OnPropertyChanged("IsGemeinerWertDerAnteileAnDerKapGesVisible"); }
        }

        /// <summary>
        /// Visibility of the going-concern value of the SBV. It is refreshed together with the
        /// caption at the start of each copy pass.
        /// </summary>
        private bool isGemeinerWertDesSBV_Visible;

        /// <summary>
        /// Die Sichtbarkeit des Gemeiner Wert des SBV
        /// </summary>
        public bool IsGemeinerWertDesSBV_Visible
        {
            get { return isGemeinerWertDesSBV_Visible; }
            set { isGemeinerWertDesSBV_Visible = value; OnPropertyChanged("IsGemeinerWertDesSBV_Visible"); }
        }

        /// <summary>
        /// Visibility of the share numerator. It is copied in the same pass as the denominator's
        /// visibility, so after a recomputation both reflect the same control-data object.
        /// </summary>
        private bool isAnteilZaehlerVisible;

        /// <summary>
        /// isAnteilZaehlerVisible
        /// </summary>
        public bool IsAnteilZaehlerVisible
        {
            get { return isAnteilZaehlerVisible; }
            set { isAnteilZaehlerVisible = value; OnPropertyChanged("IsAnteilZaehlerVisible"); }
        }

        /// <summary>
        /// ErrorText für den Zähler des Anteils
        /// </summary>
        public string AnteilZaehlerError { get; private set; }

        /// <summary>
        /// Visibility of the share denominator. The entered AnteilNenner is kept whether or not the
        /// field is shown.
        /// </summary>
        private bool isAnteilNennerVisible;

        /// <summary>
        /// isAnteilNennerVisible
        /// </summary>
        public bool IsAnteilNennerVisible
        {
            get { return isAnteilNennerVisible; }
            set { isAnteilNennerVisible = value; OnPropertyChanged("IsAnteilNennerVisible"); }
        }

        /// <summary>
        /// ErrorText für den Nenner des Anteils
        /// </summary>
        public string AnteilNennerError { get; private set; }



        /// <summary>
        /// Read-only state of the share numerator. It only affects editing in the view;
        /// AnteilZaehler still accepts writes through its setter.
        /// </summary>
        private bool isAnteilZaehlerReadOnly;

        /// <summary>
        /// isAnteilZaehlerReadOnly
        /// </summary>
        public bool IsAnteilZaehlerReadOnly
        {
            get { return isAnteilZaehlerReadOnly; }
            set { isAnteilZaehlerReadOnly = value; OnPropertyChanged("IsAnteilZaehlerReadOnly"); }
        }

        /// <summary>
        /// Read-only state of the share denominator. It is copied right after the numerator's
        /// read-only state; neither name triggers further work, so their order has no effect.
        /// </summary>
        private bool isAnteilNennerReadOnly;

        /// <summary>
        /// isAnteilNennerReadOnly
        /// </summary>
        public bool IsAnteilNennerReadOnly
        {
            get { return isAnteilNennerReadOnly; }
            set { isAnteilNennerReadOnly = value; OnPropertyChanged("IsAnteilNennerReadOnly"); }
        }

        /// <summary>
        /// Mandatory state of the share numerator. This class does not check it; feedback for the
        /// field comes from AnteilZaehlerErrorText in the validation service.
        /// </summary>
        private bool isAnteilZaehlerMandatory;

        /// <summary>
        /// isAnteilZaehlerMandatory
        /// </summary>
        public bool IsAnteilZaehlerMandatory
        {
            get { return isAnteilZaehlerMandatory; }
            set { isAnteilZaehlerMandatory = value; OnPropertyChanged("IsAnteilZaehlerMandatory"); }
        }

        /// <summary>
        /// Mandatory state of the share denominator. Feedback comes from AnteilNennerErrorText,
        /// which RefreshErrorWarningInfoProviderMessages fetches alongside the other two texts.
        /// </summary>
        private bool isAnteilNennerMandatory;

        /// <summary>
        /// isAnteilNennerMandatory
        /// </summary>
        public bool IsAnteilNennerMandatory
        {
            get { return isAnteilNennerMandatory; }
            set { isAnteilNennerMandatory = value; OnPropertyChanged("IsAnteilNennerMandatory"); }
        }

        /// <summary>
        /// Visibility of the remaining administrative assets of subordinate companies.
        /// UebrigesVerwaltVermNachgeordneterGesellschaften keeps its value in MaskenDaten while
        /// hidden.
        /// </summary>
        private bool isUebrigesVerwaltVermNachgeordneterGesellschaftenVisible;

        /// <summary>
        /// isUebrigesVerwaltVermNachgeordneterGesellschaftenVisible
        /// </summary>
        public bool IsUebrigesVerwaltVermNachgeordneterGesellschaftenVisible
        {
            get { return isUebrigesVerwaltVermNachgeordneterGesellschaftenVisible; }
            set { isUebrigesVerwaltVermNachgeordneterGesellschaftenVisible = value; OnPropertyChanged("IsUebrigesVerwaltVermNachgeordneterGesellschaftenVisible"); }
        }


        /// <summary>
        /// The underscore in the name is kept, and the attribute silences naming rule CA1707. The
        /// string raised on change carries the same underscore and has to stay identical to the
        /// property name.
        /// </summary>
        private bool isVerwaltVermNachgeordneterGesellschaftenJueV_Visible;
        /// <summary>
        /// isVerwaltVermNachgeordneterGesellschaftenJueV_Visible
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public bool IsVerwaltVermNachgeordneterGesellschaftenJueV_Visible
        {
            get { return isVerwaltVermNachgeordneterGesellschaftenJueV_Visible; }
            set { isVerwaltVermNachgeordneterGesellschaftenJueV_Visible = value; OnPropertyChanged("IsVerwaltVermNachgeordneterGesellschaftenJueV_Visible"); }
        }

        /// <summary>
        /// Visibility of the receivables from subordinate companies. Its value is copied from the
        /// control data along with the other subordinate-company flags in one block.
        /// </summary>
        private bool isForderungenGegenueberNachgeordnetenGesellschaftenVisible;

        /// <summary>
        /// IsForderungenGegenueberNachgeordnetenGesellschaftenVisible
        /// </summary>
        public bool IsForderungenGegenueberNachgeordnetenGesellschaftenVisible
        {
            get { return isForderungenGegenueberNachgeordnetenGesellschaftenVisible; }
            set { isForderungenGegenueberNachgeordnetenGesellschaftenVisible = value; OnPropertyChanged("IsForderungenGegenueberNachgeordnetenGesellschaftenVisible"); }
        }

        /// <summary>
        /// Visibility of the financial means of subordinate companies. Like its neighbours, it is
        /// recomputed whenever IsBeteiligungAnNachgeordnetenGesellschaften or another trigger
        /// changes.
        /// </summary>
        private bool isFinanzmittelNachgeordneterGesellschaftenVisible;

        /// <summary>
        /// IsFinanzmittelNachgeordneterGesellschaftenVisible
        /// </summary>
        public bool IsFinanzmittelNachgeordneterGesellschaftenVisible
        {
            get { return isFinanzmittelNachgeordneterGesellschaftenVisible; }
            set { isFinanzmittelNachgeordneterGesellschaftenVisible = value; OnPropertyChanged("IsFinanzmittelNachgeordneterGesellschaftenVisible"); }
        }

        /// <summary>
        /// Visibility of the young financial means of subordinate companies. The amount it governs
        /// is stored in FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden, whatever
        /// this flag says.
        /// </summary>
        private bool isJungeFinanzmittelNachgeordneterGesellschaftenVisible;

        /// <summary>
        /// IsJungeFinanzmittelNachgeordneterGesellschaftenVisible
        /// </summary>
        public bool IsJungeFinanzmittelNachgeordneterGesellschaftenVisible
        {
            get { return isJungeFinanzmittelNachgeordneterGesellschaftenVisible; }
            set { isJungeFinanzmittelNachgeordneterGesellschaftenVisible = value; OnPropertyChanged("IsJungeFinanzmittelNachgeordneterGesellschaftenVisible"); }
        }

        /// <summary>
        /// Visibility of the debts of subordinate companies. It is copied after the flag for debts
        /// owed to subordinate companies; the order does not matter because neither name is a
        /// trigger.
        /// </summary>
        private bool isSchuldenNachgeordneterGesellschaftenVisible;

        /// <summary>
        /// IsSchuldenNachgeordneterGesellschaftenVisible
        /// </summary>
        public bool IsSchuldenNachgeordneterGesellschaftenVisible
        {
            get { return isSchuldenNachgeordneterGesellschaftenVisible; }
            set { isSchuldenNachgeordneterGesellschaftenVisible = value; OnPropertyChanged("IsSchuldenNachgeordneterGesellschaftenVisible"); }
        }


        /// <summary>
        /// Visibility of the debts owed to subordinate companies, as distinct from the debts of
        /// those companies above. Each has its own flag and its own MaskenDaten entry.
        /// </summary>
        private bool isSchuldenGegenueberNachgeordnetenGesellschaftenVisible;

        /// <summary>
        /// IsSchuldenGegenueberNachgeordnetenGesellschaftenVisible
        /// </summary>
        public bool IsSchuldenGegenueberNachgeordnetenGesellschaftenVisible
        {
            get { return isSchuldenGegenueberNachgeordnetenGesellschaftenVisible; }
            set { isSchuldenGegenueberNachgeordnetenGesellschaftenVisible = value; OnPropertyChanged("IsSchuldenGegenueberNachgeordnetenGesellschaftenVisible"); }
        }


        /// <summary>
        /// Visibility of the SBV share of administrative assets from subordinate companies. It
        /// belongs to the group of SBV flags copied at the end of
        /// SetzeSteuerungsdatenFuerUnternehmen.
        /// </summary>
        private bool isAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_Visible;
        /// <summary>
        /// isAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_Visible
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public bool IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_Visible
        {
            get { return isAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_Visible; }
            set { isAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_Visible = value; OnPropertyChanged("IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_Visible"); }
        }

        /// <summary>
        /// Visibility of the young-administrative-asset variant of the SBV share from subordinate
        /// companies. Its separate flag lets the view show one variant without the other.
        /// </summary>
        private bool isAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV_Visible;
        /// <summary>
        /// IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV_Visible
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public bool IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV_Visible
        {
            get { return isAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV_Visible; }
            set { isAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV_Visible = value; OnPropertyChanged("IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV_Visible"); }
        }

        /// <summary>
        /// Visibility of the SBV share of financial means from subordinate companies. Being copied,
        /// not derived here, means any rule linking it to IsFinanzmittelAnteiligUebertragen lives
        /// in the control data.
        /// </summary>
        private bool isAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV_Visible;

        /// <summary>
        /// IsAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV_Visible
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public bool IsAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV_Visible
        {
            get { return isAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV_Visible; }
            set { isAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV_Visible = value; OnPropertyChanged("IsAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV_Visible"); }
        }


        /// <summary>
        /// Unlike its neighbours, this flag toggles whether a field can be edited, not whether it
        /// is shown. It is the last flag copied in each recomputation.
        /// </summary>
        private bool isGesamtwertFinanzmittelSBV_Enabled;

        /// <summary>
        /// IsGesamtwertFinanzmittelSBV_Enabled
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public bool IsGesamtwertFinanzmittelSBV_Enabled
        {
            get { return isGesamtwertFinanzmittelSBV_Enabled; }
            set { isGesamtwertFinanzmittelSBV_Enabled = value; OnPropertyChanged("IsGesamtwertFinanzmittelSBV_Enabled"); }
        }

        /// <summary>
        /// Visibility of the SBV share of young financial means from subordinate companies. Hiding
        /// it does not reset the stored SBV amounts.
        /// </summary>
        private bool isAnteiligeJungeFinanzmittelAusNachgeordnetenGesellschaftenSBV_Visible;

        /// <summary>
        /// IsAnteiligeJungeFinanzmittelAusNachgeordnetenGesellschaftenSBV_Visible
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public bool IsAnteiligeJungeFinanzmittelAusNachgeordnetenGesellschaftenSBV_Visible
        {
            get { return isAnteiligeJungeFinanzmittelAusNachgeordnetenGesellschaftenSBV_Visible; }
            set { isAnteiligeJungeFinanzmittelAusNachgeordnetenGesellschaftenSBV_Visible = value; OnPropertyChanged("IsAnteiligeJungeFinanzmittelAusNachgeordnetenGesellschaftenSBV_Visible"); }
        }

        /// <summary>
        /// Visibility of the SBV share of debts from subordinate companies. It is copied in the SBV
        /// block, after the financial-means flags.
        /// </summary>
        private bool isAnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV_Visible;
        /// <summary>
        /// IsAnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV_Visible
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public bool IsAnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV_Visible
        {
            get { return isAnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV_Visible; }
            set { isAnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV_Visible = value; OnPropertyChanged("IsAnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV_Visible"); }
        }
        #endregion Databinding


        /// <summary>NewMaskenMainController</summary>
        [InjectionConstructor]
        public Beg13abController()
        {
            // Subscribing in the constructor makes MyPropertyChangedEventHandler the first entry
            // in the invocation list, because no outside code can attach earlier. Control data are
            // therefore recomputed before view handlers see the same change.
            PropertyChanged += MyPropertyChangedEventHandler;
        }
        /// <summary>Event propagated to invoke external handlers.</summary>
        public event PropertyChangedEventHandler PropertyChanged;





        /// <summary>
        /// interne OnPropertyChanged Methode, die das Event PropertyChanged aufruft
        /// </summary>
        /// <param name="propertyName">der Name der Property, deren Change aufgerufen werden soll</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public void OnPropertyChanged(string propertyName)
        {
            // The catch covers the whole invocation list, including the recomputation run by
            // MyPropertyChangedEventHandler. An exception in one handler skips the handlers after
            // it and is not rethrown, so the calling setter returns normally with the new value
            // already written to MaskenDaten.
            try
            {
                // PropertyChanged is null when no handler is attached, and the null-conditional
                // call then does nothing.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                // The exception is only reported; no state is rolled back. MaskenDaten and any
                // flags copied before the failure keep their new values.
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
            }
        }


        #region Dataelements

        #region Dataelements.Input

        /// <summary>
        /// Die Art des zu bewertenden Unternehmens
        /// </summary>
        [Dataelement(30064, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public ArtGegenstand ArtZuBewertendesUnternehmen
        {
            // ArtZuBewertendesUnternehmen is not a trigger name in MyPropertyChangedEventHandler.
            // Changing the kind of company only updates MaskenDaten and the binding; it neither
            // clears errors nor recomputes visibility.
            get { return this.MaskenDaten.ArtZuBewertendesUnternehmen; }
            set { this.MaskenDaten.ArtZuBewertendesUnternehmen = value; this.OnPropertyChanged("ArtZuBewertendesUnternehmen"); }
        }

        /// <summary>
        /// Die Rechtsform
        /// </summary>
        [Dataelement(30020, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public DORVAFEN.Basis.Definitions.ArtUnternehmen Rechtsform
        {
            // Trigger property: the raised name, compared via nameof(Rechtsform), makes the
            // handler clear error messages and rebuild all view-state flags from the new legal
            // form. The setter raises even when the same value is assigned again, so rebinding an
            // unchanged form still causes a full recomputation.
            get { return this.MaskenDaten.Rechtsform; }
            set { this.MaskenDaten.Rechtsform = value; this.OnPropertyChanged("Rechtsform"); }
        }

        /// <summary>
        /// Flag IsBeteiligungAnNachgeordnetenGesellschaften
        /// </summary>
        [Dataelement(7, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public bool IsBeteiligungAnNachgeordnetenGesellschaften
        {
            // Trigger property. Switching it from false to true stores true in MaskenDaten and
            // raises PropertyChanged with this name. The handler then publishes
            // ClearErrorMessages, CreateSteuerungsdaten reads the stored true, all view-state
            // flags are copied, and DarstellungChanged fires last.
            get { return MaskenDaten.IsBeteiligungAnNachgeordnetenGesellschaften; }
            set { this.MaskenDaten.IsBeteiligungAnNachgeordnetenGesellschaften = value; this.OnPropertyChanged("IsBeteiligungAnNachgeordnetenGesellschaften"); }
        }

        /// <summary>
        /// Flag IsVermHauptzweckDerTaetigkeit
        /// </summary>
        [Dataelement(7, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public bool IsVermHauptzweckDerTaetigkeit
        {
            // Not a trigger name, so toggling it only stores the value and notifies the binding.
            // Any effect it has on the control data shows only after a later change of a trigger
            // property.
            get { return MaskenDaten.IsVermHauptzweckDerTaetigkeit; }
            set { this.MaskenDaten.IsVermHauptzweckDerTaetigkeit = value; this.OnPropertyChanged("IsVermHauptzweckDerTaetigkeit"); }
        }

        /// <summary>
        /// Der Gemeine Wert des Betriebsvermögens
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? GemeinerWertDesBetriebsVerm
        {
            // Null stands for an empty field and is stored as such, with no rounding or sign check
            // here. This setter does not call RefreshErrorWarningInfoProviderMessages, so the
            // field's error text stays as last computed until that method runs again.
            get { return this.MaskenDaten.GemeinerWertDesBetriebsVerm; }
            set { this.MaskenDaten.GemeinerWertDesBetriebsVerm = value; this.OnPropertyChanged("GemeinerWertDesBetriebsVerm"); }
        }

        /// <summary>
        /// Der Gemeine Wert des Sonderbetriebsvermögens
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? GemeinerWertDesSBV
        {
            // Stored whether or not IsGemeinerWertDesSBV_Visible is true; visibility only decides
            // what the view shows.
            get { return this.MaskenDaten.GemeinerWertDesSBV; }
            set { this.MaskenDaten.GemeinerWertDesSBV = value; this.OnPropertyChanged("GemeinerWertDesSBV"); }
        }

        /// <summary>
        /// Der Gemeine Wert der Anteile an der Kapitalgesellschaft
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? GemeinerWertDerAnteileAnDerKapGes
        {
            // Written unchanged into MaskenDaten. This class does not derive it from AnteilZaehler
            // and AnteilNenner, nor compare it with them.
            get { return this.MaskenDaten.GemeinerWertDerAnteileAnDerKapGes; }
            set { this.MaskenDaten.GemeinerWertDerAnteileAnDerKapGes = value; this.OnPropertyChanged("GemeinerWertDerAnteileAnDerKapGes"); }
        }

        /// <summary>
        /// Die Kapitalkonten der Steuerbilanz
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? KapitalkontenDerSteuerbilanz
        {
            // Kept in MaskenDaten even while IsKapitalkontenDerSteuerbilanzVisible is false;
            // nothing here resets hidden amounts.
            get { return this.MaskenDaten.KapitalkontenDerSteuerbilanz; }
            set { this.MaskenDaten.KapitalkontenDerSteuerbilanz = value; this.OnPropertyChanged("KapitalkontenDerSteuerbilanz"); }
        }

        /// <summary>
        /// Die Kapitalkonten des Gesellschafters
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? KapitalkontoDesGesellschafters
        {
            // Stored independently of KapitalkontenDerSteuerbilanz; this class neither sums nor
            // compares the two capital amounts.
            get { return this.MaskenDaten.KapitalkontoDesGesellschafters; }
            set { this.MaskenDaten.KapitalkontoDesGesellschafters = value; this.OnPropertyChanged("KapitalkontoDesGesellschafters"); }
        }

        /// <summary>
        /// Der Zähler des Anteils an der Kapitalgesellschaft
        /// </summary>
        [Dataelement(30042, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public int AnteilZaehler
        {
            // A plain int, so unlike the decimal? amounts it has no empty state. The value is
            // stored with no range check; a numerator larger than the denominator, such as 5 over
            // 4, is kept as entered, and only AnteilZaehlerErrorText gives feedback.
            get { return MaskenDaten.AnteilZaehler; }
            set { MaskenDaten.AnteilZaehler = value; OnPropertyChanged("AnteilZaehler"); }
        }

        /// <summary>
        /// Der Nenner des Anteils an der Kapitalgesellschaft
        /// </summary>
        [Dataelement(30042, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public int AnteilNenner
        {
            // Nothing in this class divides by this value, so 0 is stored without an exception. A
            // share of one quarter is kept as AnteilZaehler 1 and AnteilNenner 4, never reduced to
            // a fraction here.
            get { return MaskenDaten.AnteilNenner; }
            set { MaskenDaten.AnteilNenner = value; OnPropertyChanged("AnteilNenner"); }
        }

        /// <summary>
        /// Dritten zur Nutzung überlassene Grundstücke, die nicht JuV
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? DrittenZurNutzungUeberlasseneGrundstuecke
        {
            // The non-JueV and JueV amounts of each asset class are separate entries in
            // MaskenDaten. This one holds the non-JueV land let to third parties, and its
            // counterpart is DrittenZurNutzungUeberlasseneGrundstueckeJueV.
            get { return this.MaskenDaten.DrittenZurNutzungUeberlasseneGrundstuecke; }
            set { this.MaskenDaten.DrittenZurNutzungUeberlasseneGrundstuecke = value; this.OnPropertyChanged("DrittenZurNutzungUeberlasseneGrundstuecke"); }
        }

        /// <summary>
        /// Anteile an Kapitalgesellschaften, die nicht JuV sind 
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? AnteileAnKapGes
        {
            // Stored as entered; the controller computes no total over the administrative asset
            // classes, so any sum is formed outside this class.
            get { return this.MaskenDaten.AnteileAnKapGes; }
            set { this.MaskenDaten.AnteileAnKapGes = value; this.OnPropertyChanged("AnteileAnKapGes"); }
        }

        /// <summary>
        /// Kunstgegenstaende, die nicht JuV
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Kunstgegenstaende
        {
            // Null and zero stay distinct here: null is an empty field, 0 an entered zero, and
            // both reach MaskenDaten unchanged.
            get { return this.MaskenDaten.Kunstgegenstaende; }
            set { this.MaskenDaten.Kunstgegenstaende = value; this.OnPropertyChanged("Kunstgegenstaende"); }
        }

        /// <summary>
        /// Wertpapiere, die nicht JuV sind
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Wertpapiere
        {
            // Setting this raises PropertyChanged under its own name only; no dependent field is
            // recalculated by this class.
            get { return this.MaskenDaten.Wertpapiere; }
            set { this.MaskenDaten.Wertpapiere = value; this.OnPropertyChanged("Wertpapiere"); }
        }

        /// <summary>
        /// Übriges Verwaltungsvermögen nachgeordneter Gesellschaften, die nicht JuV
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? UebrigesVerwaltVermNachgeordneterGesellschaften
        {
            // The input stays settable even when
            // IsUebrigesVerwaltVermNachgeordneterGesellschaftenVisible is false, because the
            // setter does not read any view-state flag.
            get { return this.MaskenDaten.UebrigesVerwaltVermNachgeordneterGesellschaften; }
            set { this.MaskenDaten.UebrigesVerwaltVermNachgeordneterGesellschaften = value; this.OnPropertyChanged("UebrigesVerwaltVermNachgeordneterGesellschaften"); }
        }

        /// <summary>
        /// Übriges Verwaltungsvermögen, das innerhalb von 2 Jahren ab dem Stichtag investiert wurde, die nicht JuV
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? UebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde
        {
            // The non-JueV part of assets invested within two years of the reference date. It is
            // kept apart from the JueV amount in
            // VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV.
            get { return this.MaskenDaten.UebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde; }
            set { this.MaskenDaten.UebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde = value; this.OnPropertyChanged("UebrigesVerwaltVermDasInnerhalbVonZweiJahrenAbDemStichtagInvestiertWurde"); }
        }

        /// <summary>
        /// Dritten zur Nutzung überlassene Grundstücke, die JuV
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? DrittenZurNutzungUeberlasseneGrundstueckeJueV
        {
            // JueV counterpart of DrittenZurNutzungUeberlasseneGrundstuecke. The two are never
            // added or compared in this class, so a split of, say, 100000 into 60000 and 40000 has
            // to be entered by the user.
            get { return this.MaskenDaten.DrittenZurNutzungUeberlasseneGrundstueckeJueV; }
            set { this.MaskenDaten.DrittenZurNutzungUeberlasseneGrundstueckeJueV = value; this.OnPropertyChanged("DrittenZurNutzungUeberlasseneGrundstueckeJueV"); }
        }

        /// <summary>
        /// Anteile an Kapitalgesellschaften, die JuV sind
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? AnteileAnKapGesJueV
        {
            // JueV counterpart of AnteileAnKapGes, stored in its own MaskenDaten slot.
            get { return this.MaskenDaten.AnteileAnKapGesJueV; }
            set { this.MaskenDaten.AnteileAnKapGesJueV = value; this.OnPropertyChanged("AnteileAnKapGesJueV"); }
        }

        /// <summary>
        /// Kunstgegenstaende, die JuV
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? KunstgegenstaendeJueV
        {
            // JueV counterpart of Kunstgegenstaende; like every amount, it writes through
            // immediately with no buffering or undo.
            get { return this.MaskenDaten.KunstgegenstaendeJueV; }
            set { this.MaskenDaten.KunstgegenstaendeJueV = value; this.OnPropertyChanged("KunstgegenstaendeJueV"); }
        }

        /// <summary>
        /// Wertpapiere, die JuV sind
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? WertpapiereJueV
        {
            // JueV counterpart of Wertpapiere. The change notification goes to the view and to
            // MyPropertyChangedEventHandler, which ignores this name.
            get { return this.MaskenDaten.WertpapiereJueV; }
            set { this.MaskenDaten.WertpapiereJueV = value; this.OnPropertyChanged("WertpapiereJueV"); }
        }

        /// <summary>
        /// Übriges Verwaltungsvermögen nachgeordneter Gesellschaften, das JuV
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? VerwaltVermNachgeordneterGesellschaftenJueV
        {
            // JueV amount of subordinate companies; its field's visibility follows
            // IsVerwaltVermNachgeordneterGesellschaftenJueV_Visible, but the stored value does
            // not.
            get { return this.MaskenDaten.VerwaltVermNachgeordneterGesellschaftenJueV; }
            set { this.MaskenDaten.VerwaltVermNachgeordneterGesellschaftenJueV = value; this.OnPropertyChanged("VerwaltVermNachgeordneterGesellschaftenJueV"); }
        }

        /// <summary>
        /// Verwaltungsvermögen, das innerhalb von 2 Jahren ab dem Stichtag investiert wurde, das JuV
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV
        {
            // JueV part of assets invested within two years of the reference date. It is stored
            // independently of the non-JueV amount above.
            get { return this.MaskenDaten.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV; }
            set { this.MaskenDaten.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV = value; this.OnPropertyChanged("VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV"); }
        }

        #region Einzelfinanzmittel

        /// <summary>
        /// Zahlungsmittel und gleichgestellte Werteinheiten
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Zahlungsmittel
        {
            // Cash and equivalent units of the company. The amount is written as entered, with no
            // rounding applied by this class.
            get { return this.MaskenDaten.Zahlungsmittel; }
            set { this.MaskenDaten.Zahlungsmittel = value; this.OnPropertyChanged("Zahlungsmittel"); }
        }

        /// <summary>
        /// Finanzmittel 
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? FinanzmittelNachgeordneterGesellschaften
        {
            // Financial means of subordinate companies. Shown according to
            // IsFinanzmittelNachgeordneterGesellschaftenVisible, which is recomputed when
            // IsBeteiligungAnNachgeordnetenGesellschaften changes.
            get { return this.MaskenDaten.FinanzmittelNachgeordneterGesellschaften; }
            set { this.MaskenDaten.FinanzmittelNachgeordneterGesellschaften = value; this.OnPropertyChanged("FinanzmittelNachgeordneterGesellschaften"); }
        }

        /// <summary>
        /// Forderungen gegenueber nachgeordneten Gesellschaften
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? ForderungenGegenueberNachgeordnetenGesellschaften
        {
            // Receivables from subordinate companies, with their own visibility flag. Hiding the
            // field does not clear the value stored here.
            get { return this.MaskenDaten.ForderungenGegenueberNachgeordnetenGesellschaften; }
            set { this.MaskenDaten.ForderungenGegenueberNachgeordnetenGesellschaften = value; this.OnPropertyChanged("ForderungenGegenueberNachgeordnetenGesellschaften"); }
        }

        /// <summary>
        /// Junge Finanzmittel nachgeordneter Gesellschaften
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden
        {
            // Young financial means of subordinate companies. The property name uses "ZweiJahre",
            // unlike its SBV counterpart, and the same spelling must be kept in the raised name.
            get { return this.MaskenDaten.FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden; }
            set { this.MaskenDaten.FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden = value; this.OnPropertyChanged("FinanzmittelDieInnerhalbVonZweiJahreAbDemStichtagInvestiertWurden"); }
        }

        /// <summary>
        /// Eingelegte Finanzmittel Jungen Finanzmittel des Reiters Sonderbetriebsvermögen
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? EingelegteFinanzmittelJuFm
        {
            // Its summary text matches that of EingelegteFinanzmittelSBV_JuFm, yet this setter
            // writes a separate MaskenDaten entry; the two are never synchronised here.
            get { return this.MaskenDaten.EingelegteFinanzmittelJuFm; }
            set { this.MaskenDaten.EingelegteFinanzmittelJuFm = value; this.OnPropertyChanged("EingelegteFinanzmittelJuFm"); }
        }

        /// <summary>
        /// Entnommene Finanzmittel Jungen Finanzmittel des Reiters Sonderbetriebsvermögen
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? EntnommeneFinanzmittelJuFm
        {
            // Separate from EntnommeneFinanzmittelSBV_JuFm despite the same summary text. The
            // withdrawn amount is stored as entered, not netted against the contributed amount.
            get { return this.MaskenDaten.EntnommeneFinanzmittelJuFm; }
            set { this.MaskenDaten.EntnommeneFinanzmittelJuFm = value; this.OnPropertyChanged("EntnommeneFinanzmittelJuFm"); }
        }

        /// <summary>
        /// Junge Finanzmittel nachgeordneter Gesellschaften des Reiters Sonderbetriebsvermögen
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? JungeFinanzmittelNachgeordneterGesellschaftenJuFm
        {
            // Separate entry from JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm; values
            // entered in one never appear in the other through this class.
            get { return this.MaskenDaten.JungeFinanzmittelNachgeordneterGesellschaftenJuFm; }
            set { this.MaskenDaten.JungeFinanzmittelNachgeordneterGesellschaftenJuFm = value; this.OnPropertyChanged("JungeFinanzmittelNachgeordneterGesellschaftenJuFm"); }
        }

        /// <summary>
        /// Verwaltungsvermögen im Übrigen Verwaltungsvermögen des Betriebs enthalten
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? ImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm
        {
            // Administrative assets contained in the company's remaining administrative assets. No
            // consistency check against the remaining administrative asset amounts is made here.
            get { return this.MaskenDaten.ImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm; }
            set { this.MaskenDaten.ImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm = value; this.OnPropertyChanged("ImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm"); }
        }

        /// <summary>
        /// Dav. Junges Verwaltungsvermögen im übrigen Verwaltungsvermögen des Betriebsvermögens enthalten
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? DavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm
        {
            // The "davon" part of the amount above. Nothing here checks that it stays at or below
            // ImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm, so 50 over 30 is stored as
            // entered.
            get { return this.MaskenDaten.DavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm; }
            set { this.MaskenDaten.DavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm = value; this.OnPropertyChanged("DavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm"); }
        }

        /// <summary>
        /// In den Finanzmitteln des Betriebs enthaltenes Verwaltungsvermögen
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? InDenFinanzmittelnDesBetriebsEnthaltenesAVVerm
        {
            // Administrative assets contained in the company's financial means, stored without
            // comparison to Zahlungsmittel or the other financial amounts.
            get { return this.MaskenDaten.InDenFinanzmittelnDesBetriebsEnthaltenesAVVerm; }
            set { this.MaskenDaten.InDenFinanzmittelnDesBetriebsEnthaltenesAVVerm = value; this.OnPropertyChanged("InDenFinanzmittelnDesBetriebsEnthaltenesAVVerm"); }
        }

        /// <summary>
        /// In den Schulden des Betriebs enthaltene Schulden aus AV-Verpflichtungen
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? InDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen
        {
            // Debts from the obligations contained in the company's debts. Like the amount above,
            // it is not compared with SchuldenDesBetriebs in this class.
            get { return this.MaskenDaten.InDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen; }
            set { this.MaskenDaten.InDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen = value; this.OnPropertyChanged("InDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen"); }
        }

        /// <summary>
        /// Schulden des Betriebs
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? SchuldenDesBetriebs
        {
            // Company debts as entered. This controller derives no net value from these debts and
            // the asset amounts.
            get { return this.MaskenDaten.SchuldenDesBetriebs; }
            set { this.MaskenDaten.SchuldenDesBetriebs = value; this.OnPropertyChanged("SchuldenDesBetriebs"); }
        }

        /// <summary>
        /// Durchschnittlicher Schuldenstand letzte 3 Jahre
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? DurchschnittlicherSchuldenstandLetzte3Jahre
        {
            // An entered average, not one computed here from yearly figures. Null remains a valid,
            // empty state.
            get { return this.MaskenDaten.DurchschnittlicherSchuldenstandLetzte3Jahre; }
            set { this.MaskenDaten.DurchschnittlicherSchuldenstandLetzte3Jahre = value; this.OnPropertyChanged("DurchschnittlicherSchuldenstandLetzte3Jahre"); }
        }

        /// <summary>
        /// DavonDurchBetriebstaetigkeitVeranlasst
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? DavonDurchBetriebstaetigkeitVeranlasst
        {
            // The part of the average debt caused by business activity, stored as entered. This
            // class does not compare it with DurchschnittlicherSchuldenstandLetzte3Jahre, so a
            // value above that average is accepted here.
            get { return this.MaskenDaten.DavonDurchBetriebstaetigkeitVeranlasst; }
            set { this.MaskenDaten.DavonDurchBetriebstaetigkeitVeranlasst = value; this.OnPropertyChanged("DavonDurchBetriebstaetigkeitVeranlasst"); }
        }

        /// <summary>
        /// WirtschaftlichNichtBelastendeSchulden
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? WirtschaftlichNichtBelastendeSchulden
        {
            // Debts that are not an economic burden, written through with no relation enforced to
            // the other debt fields.
            get { return this.MaskenDaten.WirtschaftlichNichtBelastendeSchulden; }
            set { this.MaskenDaten.WirtschaftlichNichtBelastendeSchulden = value; this.OnPropertyChanged("WirtschaftlichNichtBelastendeSchulden"); }
        }

        /// <summary>
        /// Schulden nachgeordneter Gesellschaften
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? SchuldenNachgeordneterGesellschaften
        {
            // Debts of subordinate companies. Shown according to
            // IsSchuldenNachgeordneterGesellschaftenVisible, though the value stays stored while
            // hidden.
            get { return this.MaskenDaten.SchuldenNachgeordneterGesellschaften; }
            set { this.MaskenDaten.SchuldenNachgeordneterGesellschaften = value; this.OnPropertyChanged("SchuldenNachgeordneterGesellschaften"); }
        }

        /// <summary>
        /// Schulden gegenüber nachgeordneten Gesellschaften
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? SchuldenGegenueberNachgeordnetenGesellschaften
        {
            // Debts owed to subordinate companies, distinct from
            // SchuldenNachgeordneterGesellschaften above and governed by its own visibility flag.
            get { return this.MaskenDaten.SchuldenGegenueberNachgeordnetenGesellschaften; }
            set { this.MaskenDaten.SchuldenGegenueberNachgeordnetenGesellschaften = value; this.OnPropertyChanged("SchuldenGegenueberNachgeordnetenGesellschaften"); }
        }

        #endregion Einzelfinanzmittel

        #region SBV
        /// <summary>
        /// Dritten zur Nutzung überlassene Grundstücke, die nicht JuV des Sonderbetriebsvermögens
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? DrittenZurNutzungUeberlasseneGrundstueckeSBV
        {
            // The SBV entries mirror the company-level asset classes one to one, each in its own
            // MaskenDaten slot. None of these setters reads IsSBVVorhanden, so SBV values are
            // stored even when that flag is false.
            get { return this.MaskenDaten.DrittenZurNutzungUeberlasseneGrundstueckeSBV; }
            set { this.MaskenDaten.DrittenZurNutzungUeberlasseneGrundstueckeSBV = value; this.OnPropertyChanged("DrittenZurNutzungUeberlasseneGrundstueckeSBV"); }
        }

        /// <summary>
        /// Anteile an Kapitalgesellschaften, die nicht JuV des Sonderbetriebsvermögens sind 
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? AnteileAnKapGesSBV
        {
            // SBV counterpart of AnteileAnKapGes; the two are kept apart and not summed here.
            get { return this.MaskenDaten.AnteileAnKapGesSBV; }
            set { this.MaskenDaten.AnteileAnKapGesSBV = value; this.OnPropertyChanged("AnteileAnKapGesSBV"); }
        }

        /// <summary>
        /// Kunstgegenstaende, die nicht JuV des Sonderbetriebsvermögens
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? KunstgegenstaendeSBV
        {
            // SBV counterpart of Kunstgegenstaende, written unchanged into MaskenDaten.
            get { return this.MaskenDaten.KunstgegenstaendeSBV; }
            set { this.MaskenDaten.KunstgegenstaendeSBV = value; this.OnPropertyChanged("KunstgegenstaendeSBV"); }
        }

        /// <summary>
        /// Wertpapiere, die nicht JuV des Sonderbetriebsvermögens
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? WertpapiereSBV
        {
            // SBV counterpart of Wertpapiere. Its change notification is ignored by the
            // recomputation handler.
            get { return this.MaskenDaten.WertpapiereSBV; }
            set { this.MaskenDaten.WertpapiereSBV = value; this.OnPropertyChanged("WertpapiereSBV"); }
        }

        /// <summary>
        /// Übriges Verwaltungsvermögen nachgeordneter Gesellschaften, die nicht JuV des Sonderbetriebsvermögens
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV
        {
            // Shown according to
            // IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_Visible; the controller
            // does not prorate this amount by AnteilZaehler and AnteilNenner.
            get { return this.MaskenDaten.AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV; }
            set { this.MaskenDaten.AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV = value; this.OnPropertyChanged("AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV"); }
        }

        /// <summary>
        /// Verwaltungsvermögen, das innerhalb von 2 Jahren ab dem Stichtag investiert wurde, die nicht JuV des Sonderbetriebsvermögens
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV
        {
            // SBV amount invested within two years of the reference date, kept separate from its
            // _JuVV counterpart further down.
            get { return this.MaskenDaten.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV; }
            set { this.MaskenDaten.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV = value; this.OnPropertyChanged("VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV"); }
        }

        /// <summary>
        /// Dritten zur Nutzung überlassene Grundstücke, die Junges Verwaltungsvermögen sind des Sonderbetriebsvermögens
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? DrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV
        {
            // The _JuVV entries are held apart from their non-JuVV SBV counterparts above. This
            // class never adds or compares the two, so any split between them comes only from what
            // is entered.
            get { return this.MaskenDaten.DrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV; }
            set { this.MaskenDaten.DrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV = value; this.OnPropertyChanged("DrittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV"); }
        }

        /// <summary>
        /// Anteile an Kapitalgesellschaften, die Junges Verwaltungsvermögen sind des Sonderbetriebsvermögens
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? AnteileAnKapGesSBV_JuVV
        {
            // _JuVV counterpart of AnteileAnKapGesSBV in its own slot.
            get { return this.MaskenDaten.AnteileAnKapGesSBV_JuVV; }
            set { this.MaskenDaten.AnteileAnKapGesSBV_JuVV = value; this.OnPropertyChanged("AnteileAnKapGesSBV_JuVV"); }
        }

        /// <summary>
        /// Kunstgegenstaende, die Junges Verwaltungsvermögen sind des Sonderbetriebsvermögens
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? KunstgegenstaendeSBV_JuVV
        {
            // _JuVV counterpart of KunstgegenstaendeSBV; null and zero are passed through
            // unchanged.
            get { return this.MaskenDaten.KunstgegenstaendeSBV_JuVV; }
            set { this.MaskenDaten.KunstgegenstaendeSBV_JuVV = value; this.OnPropertyChanged("KunstgegenstaendeSBV_JuVV"); }
        }

        /// <summary>
        /// Wertpapiere, die Junges Verwaltungsvermögen sind des Sonderbetriebsvermögens
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? WertpapiereSBV_JuVV
        {
            // _JuVV counterpart of WertpapiereSBV, not checked against the non-JuVV amount.
            get { return this.MaskenDaten.WertpapiereSBV_JuVV; }
            set { this.MaskenDaten.WertpapiereSBV_JuVV = value; this.OnPropertyChanged("WertpapiereSBV_JuVV"); }
        }

        /// <summary>
        /// Übriges Verwaltungsvermögen nachgeordneter Gesellschaften, das Junges Verwaltungsvermögen ist des Sonderbetriebsvermögens
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV
        {
            // Shown according to
            // IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV_Visible. That flag's
            // name ends in _JuV, while this property ends in _JuVV.
            get { return this.MaskenDaten.AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV; }
            set { this.MaskenDaten.AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV = value; this.OnPropertyChanged("AnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuVV"); }
        }

        /// <summary>
        /// Verwaltungsvermögen, das innerhalb von 2 Jahren ab dem Stichtag investiert wurde, das Junges Verwaltungsvermögen ist des Sonderbetriebsvermögens
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV
        {
            // _JuVV counterpart of
            // VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV, stored
            // independently.
            get { return this.MaskenDaten.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV; }
            set { this.MaskenDaten.VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV = value; this.OnPropertyChanged("VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV"); }
        }

        #region Einzelfinanzmittel

        /// <summary>
        /// Zahlungsmittel und gleichgestellte Werteinheiten des Sonderbetriebsvermörgen
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? ZahlungsmittelSBV
        {
            // SBV cash and equivalent units, separate from the company-level Zahlungsmittel.
            get { return this.MaskenDaten.ZahlungsmittelSBV; }
            set { this.MaskenDaten.ZahlungsmittelSBV = value; this.OnPropertyChanged("ZahlungsmittelSBV"); }
        }

        /// <summary>
        /// Finanzmittel nachgeordneter Gesellschaften des Sonderbetriebsvermögens
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? FinanzmittelNachgeordneterGesellschaftenSBV
        {
            // SBV financial means of subordinate companies. Whether the field is shown follows
            // IsAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV_Visible.
            get { return this.MaskenDaten.FinanzmittelNachgeordneterGesellschaftenSBV; }
            set { this.MaskenDaten.FinanzmittelNachgeordneterGesellschaftenSBV = value; this.OnPropertyChanged("FinanzmittelNachgeordneterGesellschaftenSBV"); }
        }

        /// <summary>
        /// Junge Finanzmittel nachgeordneter Gesellschaften des Sonderbetriebsvermögens
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? FinanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV
        {
            // Young SBV financial means. The property name uses "Werden" and "Jahren", unlike the
            // company-level name; raised names must match each spelling exactly.
            get { return this.MaskenDaten.FinanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV; }
            set { this.MaskenDaten.FinanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV = value; this.OnPropertyChanged("FinanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV"); }
        }

        /// <summary>
        /// IsFinanzmittelAnteiligUebertragen
        /// </summary>
        [Dataelement(7, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public bool IsFinanzmittelAnteiligUebertragen
        {
            // Trigger property: a change clears error messages and recomputes all control data,
            // including IsGesamtwertFinanzmittelSBV_Enabled. Like the other triggers, it
            // recomputes on every assignment, even of an unchanged value.
            get { return MaskenDaten.IsFinanzmittelAnteiligUebertragen; }
            set { MaskenDaten.IsFinanzmittelAnteiligUebertragen = value; OnPropertyChanged("IsFinanzmittelAnteiligUebertragen"); }
        }

        /// <summary>
        /// Gesamtfinanzmittel im Sonderbetriebsvermögen des Gesellschafters
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? GesamtfinanzmittelImSBVDesGesellschafters
        {
            // Stored as entered. This class builds no total from the individual SBV financial
            // amounts, so this value and those amounts are not reconciled here.
            get { return this.MaskenDaten.GesamtfinanzmittelImSBVDesGesellschafters; }
            set { this.MaskenDaten.GesamtfinanzmittelImSBVDesGesellschafters = value; this.OnPropertyChanged("GesamtfinanzmittelImSBVDesGesellschafters"); }
        }

        /// <summary>
        /// Eingelegte Finanzmittel Jungen Finanzmittel des Reiters Sonderbetriebsvermögen
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? EingelegteFinanzmittelSBV_JuFm
        {
            // SBV entry for contributed young financial means, independent of
            // EingelegteFinanzmittelJuFm.
            get { return this.MaskenDaten.EingelegteFinanzmittelSBV_JuFm; }
            set { this.MaskenDaten.EingelegteFinanzmittelSBV_JuFm = value; this.OnPropertyChanged("EingelegteFinanzmittelSBV_JuFm"); }
        }

        /// <summary>
        /// Entnommene Finanzmittel Jungen Finanzmittel des Reiters Sonderbetriebsvermögen
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? EntnommeneFinanzmittelSBV_JuFm
        {
            // SBV entry for withdrawn young financial means, not netted against the contributed
            // SBV amount in this class.
            get { return this.MaskenDaten.EntnommeneFinanzmittelSBV_JuFm; }
            set { this.MaskenDaten.EntnommeneFinanzmittelSBV_JuFm = value; this.OnPropertyChanged("EntnommeneFinanzmittelSBV_JuFm"); }
        }

        /// <summary>
        /// Junge Finanzmittel nachgeordneter Gesellschaften des Reiters Sonderbetriebsvermögen
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm
        {
            // SBV young financial means of subordinate companies, separate from
            // JungeFinanzmittelNachgeordneterGesellschaftenJuFm.
            get { return this.MaskenDaten.JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm; }
            set { this.MaskenDaten.JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm = value; this.OnPropertyChanged("JungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm"); }
        }

        /// <summary>
        /// Schulden im Sonderbetriebsvermögen des Gesellschafters
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? SchuldenSBV
        {
            // Debts in the partner's SBV; unrelated here to SchuldenDesBetriebs.
            get { return this.MaskenDaten.SchuldenSBV; }
            set { this.MaskenDaten.SchuldenSBV = value; this.OnPropertyChanged("SchuldenSBV"); }
        }

        /// <summary>
        /// Schulden im Sonderbetriebsvermörgen nachgeordneter Gesellschaften des Reiters Sonderbetriebsvermörgen
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? SchuldenNachgeordneterGesellschaftenSBV
        {
            // SBV debts of subordinate companies. Shown according to
            // IsAnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV_Visible.
            get { return this.MaskenDaten.SchuldenNachgeordneterGesellschaftenSBV; }
            set { this.MaskenDaten.SchuldenNachgeordneterGesellschaftenSBV = value; this.OnPropertyChanged("SchuldenNachgeordneterGesellschaftenSBV"); }
        }

        /// <summary>
        /// Flag IsSBVVorhanden
        /// </summary>
        [Dataelement(7, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public bool IsSBVVorhanden
        {
            // Getter only, so the controller cannot change this flag and raises no PropertyChanged
            // for it; the view only sees a new value when it reads the property again.
            get { return MaskenDaten.IsSBVVorhanden; }
        }
        #endregion Einzelfinanzmittel
        #endregion SBV
        #endregion Dataelements.Input

        /// <summary>
        /// Das beguenstigte Vermoegen
        /// </summary>
        [Dataelement(30063, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? BeguenstigtesVermoegen
        {
            // Written by OnStateChangedBeguenstigtesVermoegen. Its name is not a trigger, so
            // publishing a new computed value does not recompute the control data and cannot loop
            // back into the computation.
            get { return MaskenDaten.BeguenstigtesVermoegen; }
            set { MaskenDaten.BeguenstigtesVermoegen = value; OnPropertyChanged("BeguenstigtesVermoegen"); }
        }
        #endregion Dataelements

        #region Methods
        /// <summary>
        /// Aktualisiert die Informationen
        /// </summary>
        /// <param name="clear">Falls die Informationen gelöscht werden sollen</param>
        internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
        {
            // The clear path needs no validation service, so it works before the service is
            // resolved and leaves ValidationService untouched.
            if (clear)
            {
                // Empty strings, not null, form the cleared state of all three error texts.
                this.GemeinerWertDesBetriebsVermError = string.Empty;
                this.AnteilZaehlerError = string.Empty;
                this.AnteilNennerError = string.Empty;
                return;
            }
            // Each text is computed from the current MaskenDaten, so entered values must already
            // have passed through the setters. These private setters raise no PropertyChanged, so
            // a bound view has to read the three texts again after this call.
            this.GemeinerWertDesBetriebsVermError = this.ValidationService.GemeinerWertDesBetriebsVermErrorText(MaskenDaten);
            this.AnteilZaehlerError = this.ValidationService.AnteilZaehlerErrorText(MaskenDaten);
            this.AnteilNennerError = this.ValidationService.AnteilNennerErrorText(MaskenDaten);
        }

        #endregion Methods

        #region Events
        /// <summary>
        /// Event wird ausgelöst, falls sich das Eigenschaften-Objekt geändert hat
        /// </summary>
        [EventPublication("topic://DORVAFEN.UI.Event.DarstellungChanged", PublicationScope.Application)]
        public event EventHandler DarstellungChanged;

        /// <summary>
        /// Event wird an den UIHost gesendet, um die Topic-Error-Behandlung aufzurufen
        /// </summary>
        [EventPublication("topic://DORVAFEN.UI.Event.Beg13abUnternehmensVermClearErrorMessages", PublicationScope.Application)]
        public event EventHandler ClearErrorMessages;

        /// <summary>Verteilt das Event</summary>
        private void FireClearErrorMessages() => ClearErrorMessages?.Invoke(this, null);


        /// <summary>ChangeHandler für DarstellungChanged</summary>
        private void FireDarstellungChanged() => DarstellungChanged?.Invoke(this, null);


        /// <summary>
        /// StateChanged Ereignis-Behandlung
        /// </summary>
        /// <param name="sender">sender: Controller</param>
        /// <param name="e">Argumente mit dem State.</param>
        [StateChanged("DORVAFEN.State.BeguenstigtesVermoegen", ThreadOption.UserInterface)]
        public void OnStateChangedBeguenstigtesVermoegen(object sender, StateChangedEventArgs e)
        {
            // The as-cast turns a missing entry or any non-decimal value into null, which then
            // empties BeguenstigtesVermoegen; a boxed decimal such as 1250000m passes through
            // unchanged. The setter stores it in MaskenDaten and notifies the view.
            this.BeguenstigtesVermoegen = State["DORVAFEN.State.BeguenstigtesVermoegen"] as decimal?;
        }

        #endregion Events

        #region Steuerungsdaten
        /// <summary>
        /// MyPropertyChangedEventHandler
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e Argumente mit dem PropertyName.</param>
        public void MyPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            Guard.ArgumentNotNull(e, "e");

            // Only these names cause a recomputation; all other setters pass through without
            // effect. This also keeps the flag assignments in SetzeSteuerungsdatenFuerUnternehmen
            // from re-entering the handler. string.Equals compares ordinally and case-sensitively,
            // and a null PropertyName throws NullReferenceException, which OnPropertyChanged
            // catches.
            if (e != null &&
                (e.PropertyName.Equals("IsBeteiligungAnNachgeordnetenGesellschaften")
                || e.PropertyName.Equals("IsFinanzmittelAnteiligUebertragen")
                || e.PropertyName.Equals(nameof(Rechtsform))
                || e.PropertyName.Equals("IsFinanzmittelAnteiligUebertragen")
                )
           )
            {
                // Clearing comes first, so subscribers of the clear topic act before any flag
                // changes and before DarstellungChanged is published. Handlers of both topics
                // receive null instead of an EventArgs instance.
                this.FireClearErrorMessages();
                this.InitialisiereSteuerungsdaten();
            }
        }
        /// <summary>
        /// initialisieren der Steuerungsdaten
        /// </summary>
        internal void InitialisiereSteuerungsdaten()
        {
            // CreateSteuerungsdaten receives the live MaskenDaten, so it sees the value the
            // triggering setter has just written.
            var steuerungsdaten = Beg13abDarstellung.CreateSteuerungsdaten(this.MaskenDaten);
            // Each copied flag raises its own PropertyChanged, so bound controls update one at a
            // time during this step.
            this.SetzeSteuerungsdatenFuerUnternehmen(steuerungsdaten);
            // Published only after every flag is copied, so DarstellungChanged subscribers see the
            // complete new state.
            this.FireDarstellungChanged();
        }


        /// <summary>
        /// Setzt die Statusdaten für Unternehmen
        /// </summary>
        /// <param name="anlegenSteuerungsdaten">anlegenSteuerungsdaten</param>
        private void SetzeSteuerungsdatenFuerUnternehmen(IBeg13abUnternehmensVermEUGmbHSteuerungsdaten anlegenSteuerungsdaten)
        {
            // Copies each value from the freshly built control data into a bindable property. The
            // control-data object itself is not kept, so the view only reads these copies.
            this.BezeichnungGemeinerWertDesBetriebsvermoegens = anlegenSteuerungsdaten.BezeichnungGemeinerWertDesBetriebsvermoegens;
            this.IsGemeinerWertDesSBV_Visible = anlegenSteuerungsdaten.IsGemeinerWertDesSBV_Visible;

            // Visibility, read-only and mandatory states of the share numerator and denominator
            // are copied in adjacent pairs; none of these names is a trigger, so their order has
            // no effect.
            this.IsAnteilNennerVisible = anlegenSteuerungsdaten.IsAnteilNennerVisible;
            this.IsAnteilZaehlerVisible = anlegenSteuerungsdaten.IsAnteilZaehlerVisible;

            this.IsAnteilZaehlerReadOnly = anlegenSteuerungsdaten.IsAnteilZaehlerReadOnly;
            this.IsAnteilNennerReadOnly = anlegenSteuerungsdaten.IsAnteilNennerReadOnly;

            this.IsAnteilZaehlerMandatory = anlegenSteuerungsdaten.IsAnteilZaehlerMandatory;
            this.IsAnteilNennerMandatory = anlegenSteuerungsdaten.IsAnteilNennerMandatory;

            // Mandatory and read-only state of the going-concern value come from the same result,
            // so they cannot disagree with each other's source.
            this.IsGemeinerWertDesBetriebsVermMandatory = anlegenSteuerungsdaten.IsGemeinerWertDesBetriebsVermMandatory;
            this.IsGemeinerWertDesBetriebsVermReadOnly = anlegenSteuerungsdaten.IsGemeinerWertDesBetriebsVermReadOnly;
            this.IsGemeinerWertDerAnteileAnDerKapGesVisible = anlegenSteuerungsdaten.IsGemeinerWertDerAnteileAnDerKapGesVisible;

            // Both capital account visibilities are refreshed together in the same pass.
            this.IsKapitalkontenDerSteuerbilanzVisible = anlegenSteuerungsdaten.IsKapitalkontenDerSteuerbilanzVisible;
            this.IsKapitalkontoDesGesellschaftersVisible = anlegenSteuerungsdaten.IsKapitalkontoDesGesellschaftersVisible;

            // Start of the subordinate-company flags. Each one is overwritten on every
            // recomputation, so values set from outside do not survive a trigger change.
            this.IsUebrigesVerwaltVermNachgeordneterGesellschaftenVisible = anlegenSteuerungsdaten.IsUebrigesVerwaltVermNachgeordneterGesellschaftenVisible;
            this.IsVerwaltVermNachgeordneterGesellschaftenJueV_Visible = anlegenSteuerungsdaten.IsVerwaltVermNachgeordneterGesellschaftenJueV_Visible;

            // Receivables, financial means, young financial means and both debt fields of
            // subordinate companies each get their own flag from the control data.
            this.IsForderungenGegenueberNachgeordnetenGesellschaftenVisible = anlegenSteuerungsdaten.IsForderungenGegenueberNachgeordnetenGesellschaftenVisible;
            this.IsFinanzmittelNachgeordneterGesellschaftenVisible = anlegenSteuerungsdaten.IsFinanzmittelNachgeordneterGesellschaftenVisible;
            this.IsJungeFinanzmittelNachgeordneterGesellschaftenVisible = anlegenSteuerungsdaten.IsJungeFinanzmittelNachgeordneterGesellschaftenVisible;
            this.IsSchuldenGegenueberNachgeordnetenGesellschaftenVisible = anlegenSteuerungsdaten.IsSchuldenGegenueberNachgeordnetenGesellschaftenVisible;
            this.IsSchuldenNachgeordneterGesellschaftenVisible = anlegenSteuerungsdaten.IsSchuldenNachgeordneterGesellschaftenVisible;

            // SBV flags for the shares of subordinate companies. Changing
            // IsFinanzmittelAnteiligUebertragen leads here through the same full recomputation.
            this.IsAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV_Visible = anlegenSteuerungsdaten.IsAnteiligeFinanzmittelNachgeordneterGesellschaftenSBV_Visible;
            this.IsAnteiligeJungeFinanzmittelAusNachgeordnetenGesellschaftenSBV_Visible = anlegenSteuerungsdaten.IsAnteiligeJungeFinanzmittelAusNachgeordnetenGesellschaftenSBV_Visible;
            this.IsAnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV_Visible = anlegenSteuerungsdaten.IsAnteiligeSchuldenAusNachgeordnetenGesellschaftenSBV_Visible;
            this.IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_Visible = anlegenSteuerungsdaten.IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_Visible;
            this.IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV_Visible = anlegenSteuerungsdaten.IsAnteiligesVerwaltVermAusNachgeordnetenGesellschaftenSBV_JuV_Visible;
            // Last copy in the pass; the caller raises DarstellungChanged only after this method
            // returns.
            this.IsGesamtwertFinanzmittelSBV_Enabled = anlegenSteuerungsdaten.IsGesamtwertFinanzmittelSBV_Enabled;
        }

        #endregion Steuerungsdaten

    }
}
