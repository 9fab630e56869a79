/*
 * Binds the household-item entry form to the record stored in the parent work item's State. Each
 * field reads and writes straight through to that record and raises a property-change
 * notification. Error texts for the name, the tax value and the market value come from a lazily
 * resolved validation service, and the change state is requested from the work item through
 * IEFAllgemeinHandler. A helper copies the tax value into the market value only when the market
 * field is empty.
 */
using System.ComponentModel;
using Torderel.Framework.Dataelements;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.Windows.Controls;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFHausrat;

namespace Torderel.DORVAFEN.UI.EFHausrat
{

    public sealed class EFHausratErfassungController : DORVAFENEinzelerfassungController, IEFCommonData
    {
        /// <summary>
        /// Art des Gegenstandes des gebundenen Datensatzes.
        /// </summary>
        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get { return this.MaskenDaten.ArtGegenstand; }
        }

        private IEFHausratValidation validationService;

        public IEFHausratErfassungMaskenDaten MaskenDaten
        {
            get
            {
                // Read on every access, so once the work item stores another record under this
                // key, all properties show that record. The result is null if the key holds an
                // object of another type.
                return this.WorkItem.Parent.State["DORVAFEN.State.EFHausratErfassungMaskenDaten"] as IEFHausratErfassungMaskenDaten;
            }
        }

        public IEFHausratValidation ValidationService
        {
            get
            {
                if (this.validationService == null)
                {
                    // Resolved once from the work item's services and reused afterwards.
                    this.validationService = this.WorkItem.Services.Get<IEFHausratValidation>();
                }

                return this.validationService;
            }
        }

        /// <summary>
        /// Set by RefreshErrorWarningInfoProviderMessages. After a clear, it is an empty string.
        /// </summary>
        public string BezeichnungError { get; set; }

        public string WertAmStichtagError { get; set; }

        public string VerkehrswertError { get; set; }

        /// <summary>
        /// Assigned only when the messages are cleared, and then it is set to an empty string.
        /// </summary>
        internal string VerkehrswertSteuerwertWarning { get; private set; }

        [InjectionConstructor]
        public EFHausratErfassungController()
        {
        }

        #region Eigenschaften

        public int IdGegenstand
        {
            get
            {
                return this.MaskenDaten.IdGegenstand;
            }
            set
            {
                this.MaskenDaten.IdGegenstand = value;
                OnPropertyChanged("IdGegenstand");
            }
        }

        public int IdRecSet { get; set; }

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
                OnPropertyChanged("Bezeichnung");
                // A name change also re-evaluates which list buttons are enabled.
                FireEnableListButtons();
            }
        }

        public bool IsDirty
        {
            get
            {
                // Without a work item, the result is false. Otherwise, WorkItem is cast directly
                // to IEFAllgemeinHandler, which throws if it does not implement that interface.
                // The setter discards its value.
                return WorkItem != null && ((IEFAllgemeinHandler)WorkItem).IsDirty(MaskenDaten);
            }
            set { }
        }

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
                // The notification is raised under the name Steuerwert.
                OnPropertyChanged("Steuerwert");
            }
        }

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
                OnPropertyChanged("Verkehrswert");
            }
        }

        #endregion

        #region Hilfsmethoden

        internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
        {
            // With clear set, all four texts, the warning included, become empty. Otherwise, only
            // the three error texts are recomputed from the current record, and the warning keeps
            // its value.
            if (clear)
            {
                this.BezeichnungError = string.Empty;
                this.WertAmStichtagError = string.Empty;
                this.VerkehrswertError = string.Empty;
                this.VerkehrswertSteuerwertWarning = string.Empty;
            }
            else
            {
                this.BezeichnungError = ValidationService.BezeichnungErrorText(this.MaskenDaten.Bezeichnung);
                this.WertAmStichtagError = ValidationService.WertAmStichtagErrorText(this.MaskenDaten.Steuerwert);
                this.VerkehrswertError = ValidationService.VerkehrswertErrorText(this.MaskenDaten.Verkehrswert);
            }
        }

        /// <summary>
        /// Übernimmt den Wert vom Steuerwert in den Verkehrswert. Dieses erfolgt nur dann, wenn der Steuerwert eingegeben und der Verkehrswert leer ist.
        /// Dadurch wird ein vorhandener Verkehrswert nicht überschrieben.
        /// </summary>
        /// <param name="vonEingabefeld">Eingabefeld des Steuerwertes</param>
        /// <param name="nachEingabefeld">Eingabefeld des Verkehrswertes</param>
        internal void EingabeNachVerkehrswertUebernehmen(string vonEingabefeld, string nachEingabefeld)
        {
            // The field strings only decide whether to copy; the value copied is the bound
            // Steuerwert. For example, "1500" with an empty market field copies the tax value,
            // while "1500" with "900" leaves 900 in place.
            if (!string.IsNullOrWhiteSpace(vonEingabefeld) && string.IsNullOrWhiteSpace(nachEingabefeld))
            {
                this.Verkehrswert = this.Steuerwert;
            }
        }

        #endregion Hilfsmethoden      
    }
}
