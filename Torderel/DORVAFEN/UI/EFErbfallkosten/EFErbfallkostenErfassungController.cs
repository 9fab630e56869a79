/*
 * Binds the entry form for one inheritance-cost record. Every bound property reads and writes the
 * record that the parent work item keeps in State under the entry-form key, and setters raise
 * PropertyChanged so the form refreshes. RefreshErrorWarningInfoProviderMessages fills the
 * per-field error texts from the validation service or clears them.
 */
using System;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFErbfallkosten;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.Framework.Dataelements;

namespace Torderel.DORVAFEN.UI.EFErbfallkosten {
    /// <summary>
    /// Controller für die Einzelerfassung Modul EFErbfallkosten
    /// </summary>
    public sealed class EFErbfallkostenErfassungController : DORVAFENEinzelerfassungController, IEFCommonData, IEFErbfallkostenErfassungController {
        /// <summary>
        /// Art des Gegenstandes des gebundenen Datensatzes.
        /// </summary>
        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get { return this.MaskenDaten.ArtGegenstand; }
        }

        /// <summary>
        /// Cached validation service, resolved on first use by ValidationService.
        /// </summary>
        private IEFErbfallkostenValidation validationService;
        
        /// <summary>
        /// Das Datenobjekt, welches von den Views benutzt wird. Die eigentlichen Daten kommen aus der Datenbank.
        /// </summary>
        public IEFErbfallkostenErfassungMaskenDaten MaskenDaten {
            // The record is looked up in the parent work item's State on every access, so
            // replacing that State entry switches all bound properties to the new record at once.
            // If no record of this type is stored there, the result is null.
            get {
                return WorkItem.Parent.State["DORVAFEN.State.EFErbfallkostenErfassungMaskenDaten"] as IEFErbfallkostenErfassungMaskenDaten;
            }
        }

        public IEFErbfallkostenValidation ValidationService {
            get {
                // The service is resolved once from the work item's Services and reused
                // afterwards.
                if (validationService == null) {
                    validationService = WorkItem.Services.Get<IEFErbfallkostenValidation>();
                }
                return validationService;
            }
        }
        
        /// <summary>
        /// Fehlermeldung für die Beschreibung
        /// </summary>
        internal string BezeichnungError { get; private set; }

        /// <summary>
        /// Fehlermeldung für den Verkehrswert
        /// </summary>
        internal string VerkehrswertError { get; private set; }
        
        /// <summary>
        /// Gets or sets the IdGegenstand.
        /// </summary>
        /// <value>The IdGegenstand.</value>
        public int IdGegenstand {
            get {
                // The value is held in the stored record, not in the controller.
                return MaskenDaten.IdGegenstand;
            }
            set {
                MaskenDaten.IdGegenstand = value;
                OnPropertyChanged("IdGegenstand");
            }
        }

        /// <summary>
        /// Gets or sets the IdRecSet.
        /// </summary>
        /// <value>The IdRecSet.</value>
        public int IdRecSet {
            // Unlike the other ids, this value lives only on the controller and is not read from
            // or written to MaskenDaten.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the Bezeichnung.
        /// </summary>
        /// <value>The Bezeichnung.</value>
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
        public string Bezeichnung {
            get {
            return MaskenDaten.Bezeichnung;}
            set {
            // Besides the change notification, changing the name also calls FireEnableListButtons,
            // so the list buttons can follow the new name.
            MaskenDaten.Bezeichnung = value;
                OnPropertyChanged("Bezeichnung");
                FireEnableListButtons();}
        }
        
        /// <summary>
        /// Gets or sets the ArtErbfallkosten.
        /// </summary>
        /// <value>The ArtErbfallkosten.</value>
        [Dataelement(30056, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
        public ArtErbfallkosten ArtErbfallkosten {
            get {
            return MaskenDaten.ArtErbfallkosten;}
            set {
            // Only a change notification follows; the list buttons are not updated here.
            MaskenDaten.ArtErbfallkosten = value;
                OnPropertyChanged("ArtErbfallkosten");}
        }

        /// <summary>
        /// Gets or sets, ob der Gegenstand geändert wurde.
        /// </summary>
        /// <value>true, wenn der Datensatz geändert wurde.</value>
        public bool IsDirty {
            // A plain flag on the controller, not taken from the record.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the Verkehrswert.
        /// </summary>
        /// <value>The Verkehrswert.</value>
        [Dataelement(30014, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
        public System.Nullable<decimal> Verkehrswert {
            get {
                return MaskenDaten.Verkehrswert;
            }
            set {
                // A null value is stored as it is; VerkehrswertErrorText reports it as missing the
                // next time the messages are refreshed.
                MaskenDaten.Verkehrswert = value;
                OnPropertyChanged("Verkehrswert");
            }
        }

        /// <summary>
        /// Ruft die Fachspezifischen Meldungsprovider auf in das aktuelle Objekt auf.
        /// </summary>
        internal void RefreshErrorWarningInfoProviderMessages(bool clear = false) {
            // With clear set, both texts become empty and validation is skipped, for example when
            // the form is reset.
            if (clear) {
                BezeichnungError = string.Empty;
                VerkehrswertError = string.Empty;
                return;
            }

            // Both texts are recomputed from the current record. For example, an empty Bezeichnung
            // yields the prompt to enter a name, and a filled-in one yields String.Empty.
            BezeichnungError = ValidationService.BezeichnungErrorText(MaskenDaten.Bezeichnung);
            VerkehrswertError = ValidationService.VerkehrswertErrorText(MaskenDaten.Verkehrswert);
        }
    }   
}
