/*
 * Binds the entry form for one prior gift to a shared data object kept in the parent work item's
 * State. Each data property reads and writes that object directly and then raises a change
 * notification. The controller itself therefore holds little besides IdRecSet, the error texts and
 * a cached validation service. RefreshErrorWarningInfoProviderMessages fills the error texts from
 * the validation service or clears them, and IsDirty asks the work item whether the shared object
 * has changed. The state entry must be in place before any data property is read or written.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFVorerwerbe;
using Torderel.DORVAFEN.Srv.Interface;
using Torderel.Framework.Dataelements;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.WorkItemModel;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.UI.EFVorerwerbe
{
    public sealed class EFVorerwerbeErfassungController : DORVAFENEinzelerfassungController
    {
        #region Masken-Daten

        /// <summary>
        /// Looked up again on every access rather than cached. The as cast yields null when the
        /// entry is missing or of another type, and every property below then throws a
        /// NullReferenceException.
        /// </summary>
        public IEFVorerwerbeErfassungMaskenDaten MaskenDaten
        {
            get
            {
                return WorkItem.Parent.State["DORVAFEN.State.EFVorerwerbeErfassungMaskenDaten"] as IEFVorerwerbeErfassungMaskenDaten;
            }
        }

        #endregion

        #region Default constructor
        [InjectionConstructor]
        public EFVorerwerbeErfassungController() { }
        #endregion

        #region IEFGegenstand

        public int IdGegenstand
        {
            get { return MaskenDaten.IdGegenstand; }
            // The value goes into MaskenDaten before the notification, so handlers reading the
            // property already see the new value.
            set { MaskenDaten.IdGegenstand = value; OnPropertyChanged("IdGegenstand"); }
        }
        #endregion

        #region IEFVorerwerb and EFCommonData Dataelements

        /// <summary>
        /// Unlike the other fields, this one is kept on the controller alone, not in MaskenDaten,
        /// and raises no change notification.
        /// </summary>
        public int IdRecSet { get; set; }

        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Bezeichnung
        {
            get { return MaskenDaten.Bezeichnung; }
            // Only this setter also calls FireEnableListButtons, after the change notification.
            set { MaskenDaten.Bezeichnung = value; OnPropertyChanged("Bezeichnung"); FireEnableListButtons(); }
        }

        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string BezGegenstand
        {
            get { return MaskenDaten.BezGegenstand; }
            set { MaskenDaten.BezGegenstand = value; OnPropertyChanged("BezGegenstand"); }
        }

        /// <summary>
        /// The attribute names NichtAngegeben as the null value, paired with the null text
        /// "&lt;keine Angabe&gt;".
        /// </summary>
        [Dataelement(30057, "Torderel.DORVAFEN.DEProjectInventory", NullValue = BeziehungZuAnkerperson.Undefined, NullText = "<keine Angabe>", NullValueTypeName = "BeziehungZuAnkerperson")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public BeziehungZuAnkerperson ArtBeziehung
        {
            get { return MaskenDaten.ArtBeziehung; }
            set { MaskenDaten.ArtBeziehung = value; OnPropertyChanged("ArtBeziehung"); }
        }

        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? Steuerwert
        {
            get { return MaskenDaten.Steuerwert; }
            set { MaskenDaten.Steuerwert = value; OnPropertyChanged("Steuerwert"); }
        }

        /// <summary>
        /// Validierungs-Service für Handler holen
        /// </summary>
        public IEFVorerwerbeValidation ValidationService
        {
            get
            {
                // The service is fetched once and cached; if Get returns null, nothing is cached
                // and the lookup is repeated on the next access.
                if (validationService == null)
                    validationService = WorkItem.Services.Get<IEFVorerwerbeValidation>();

                return validationService;
            }
        }
        private IEFVorerwerbeValidation validationService;


        /// <summary>
        /// Enthält die Fehlermeldung, falls die Validierung anspringt.
        /// </summary>
        public string BezeichnungError { get; private set; }

        /// <summary>
        /// The error texts are plain properties and raise no change notification when
        /// RefreshErrorWarningInfoProviderMessages sets them.
        /// </summary>
        public string SteuerwertError { get; set; }

        /// <summary>
        /// Enthält die Fehlermeldung, falls die Validierung anspringt.
        /// </summary>
        public string VerkehrswertError { get; set; }

        /// <summary>
        /// Enthält die Fehlermeldung, falls die Validierung anspringt.
        /// </summary>
        public string ZeitpunktZuwendungError { get; set; }

        /// <summary>
        /// Enthält die Fehlermeldung, falls die Validierung anspringt.
        /// </summary>
        public string SteuerwertVorerwerbError { get; set; }

        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? Verkehrswert
        {
            get { return MaskenDaten.Verkehrswert; }
            set { MaskenDaten.Verkehrswert = value; OnPropertyChanged("Verkehrswert"); }
        }

        [Dataelement(20010, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public DateTime ZeitpunktZuwendung
        {
            get { return MaskenDaten.ZeitpunktZuwendung; }
            // ZeitpunktZuwendung is a non-nullable DateTime, unlike the nullable decimal amounts,
            // so it always holds some date.
            set { MaskenDaten.ZeitpunktZuwendung = value; OnPropertyChanged("ZeitpunktZuwendung"); }
        }

        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? Verbrauch13Abs1A
        {
            get { return MaskenDaten.Verbrauch13Abs1A; }
            set { MaskenDaten.Verbrauch13Abs1A = value; OnPropertyChanged("Verbrauch13Abs1A"); }
        }

        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? Verbrauch13Abs1B
        {
            get { return MaskenDaten.Verbrauch13Abs1B; }
            set { MaskenDaten.Verbrauch13Abs1B = value; OnPropertyChanged("Verbrauch13Abs1B"); }
        }

        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? SteuerwertVorerwerb
        {
            get { return MaskenDaten.SteuerwertVorerwerb; }
            set { MaskenDaten.SteuerwertVorerwerb = value; OnPropertyChanged("SteuerwertVorerwerb"); }
        }

        /// <summary>
        /// Dirty Flag des Handlers
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "value")]
        public bool IsDirty
        {
            get
            {
                // Returns false when there is no WorkItem. Otherwise the work item is cast to
                // IEFAllgemeinHandler through object, so a work item that does not implement that
                // interface throws InvalidCastException. The check against MaskenDaten is made
                // anew on every read.
                return
                    this.WorkItem != null &&
                    ((IEFAllgemeinHandler)(object)this.WorkItem).IsDirty(MaskenDaten);
            }
            set
            {
                // muss zwar sein, braucht man aber nicht, da IsDirty nicht gesetzt wird
            }
        }

        /// <summary>
        /// Fehlermeldungen zurücksetzen oder neu ermitteln.
        /// </summary>
        internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
        {
            // With clear set, all five texts become empty and the validation service is never
            // touched, so clearing works even when no service is registered.
            if (clear)
            {
                BezeichnungError = string.Empty;
                SteuerwertError = string.Empty;
                VerkehrswertError = string.Empty;
                ZeitpunktZuwendungError = string.Empty;
                SteuerwertVorerwerbError = string.Empty;
                return;
            }

            // Each text is whatever the matching validation method returns for the current
            // MaskenDaten value, stored unchanged. The five calls are independent of each other,
            // so their order does not matter.
            BezeichnungError = ValidationService.BezeichnungErrorText(MaskenDaten.Bezeichnung);
            SteuerwertError = ValidationService.SteuerwertErrorText(MaskenDaten.Steuerwert);
            VerkehrswertError = ValidationService.VerkehrswertErrorText(MaskenDaten.Verkehrswert);
            ZeitpunktZuwendungError = ValidationService.ZeitpunktZuwendungErrorText(MaskenDaten.ZeitpunktZuwendung);
            SteuerwertVorerwerbError = ValidationService.SteuerwertVorerwerbErrorText(MaskenDaten.SteuerwertVorerwerb);
        }
        #endregion
    }
}
