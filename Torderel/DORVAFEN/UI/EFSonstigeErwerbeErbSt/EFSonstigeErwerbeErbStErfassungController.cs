/*
 * Backs the entry screen. Each bound property reads and writes a data object that the parent work
 * item keeps in its state, so the values live there and not in the controller. Setters raise
 * PropertyChanged, which the view turns into a grid refresh.
 * RefreshErrorWarningInfoProviderMessage fills the two field error texts that the view displays.
 */
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFSonstigeErwerbeErbSt;
using Torderel.Framework.Dataelements;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.WorkItemModel;
using System;
using System.ComponentModel;

namespace Torderel.DORVAFEN.UI.EFSonstigeErwerbeErbSt
{
    public sealed class EFSonstigeErwerbeErbStErfassungController : DORVAFENEinzelerfassungController, IEFSonstigeErwerbeErbStErfassungMaskenDaten, IEFCommonData
    {
        /// <summary>
        /// Art des Gegenstandes des gebundenen Datensatzes.
        /// </summary>
        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get { return this.MaskenDaten.ArtGegenstand; }
        }

        private IEFSonstigeErwerbeErbStValidation validationService;

        #region Konstruktoren
        [InjectionConstructor]
        public EFSonstigeErwerbeErbStErfassungController()
        {
        }

        #endregion

        #region Properties

        #region Maskendaten

        public IEFSonstigeErwerbeErbStErfassungMaskenDaten MaskenDaten
        {
            get
            {
                // The state entry must exist before any bound property is used. If the key is
                // missing or holds another type, this returns null, and the accessors below
                // dereference it.
                IEFSonstigeErwerbeErbStErfassungMaskenDaten stateData = WorkItem.Parent.State["DORVAFEN.State.EFSonstigeErwerbeErbStErfassungMaskenDaten"] as IEFSonstigeErwerbeErbStErfassungMaskenDaten;
                if (stateData != null)
                {
                    return stateData;
                }

                return null;   // Sollte nie passieren
            }
        }

        public IEFSonstigeErwerbeErbStValidation ValidationService
        {
            get
            {
                // Looked up from the work item's services on first use, then reused from the
                // field.
                if (validationService == null)
                {
                    validationService = WorkItem.Services.Get<IEFSonstigeErwerbeErbStValidation>();
                }

                return validationService;
            }
        }

        #endregion Maskendaten

        #region Validation Errors

        /// <summary>
        /// An empty string means the field has no error; the view passes these texts straight to
        /// its error provider.
        /// </summary>
        internal string BezeichnungError
        {
            get;
            private set;
        }

        internal string SteuerwertEingabeError
        {
            get;
            private set;
        }

        #endregion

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
        /// Kept in the controller itself rather than in the state object, and these raise no change
        /// notification.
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
                // The state object is written first and PropertyChanged is raised afterwards, so
                // the grid refresh the view triggers sees the new value; this setter also calls
                // FireEnableListButtons.
                MaskenDaten.Bezeichnung = value;
                OnPropertyChanged("Bezeichnung");
                FireEnableListButtons();
            }
        }

        [Dataelement(30014, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Nullable<decimal> Steuerwert
        {
            get
            {
                return MaskenDaten.Steuerwert;
            }
            set
            {
                MaskenDaten.Steuerwert = value;
                OnPropertyChanged("Steuerwert");
            }
        }

        #endregion

        /// <summary>
        /// With clear set, both texts are emptied without asking the validation service. Otherwise
        /// both are recomputed from the state object, so one call always updates both fields.
        /// </summary>
        internal void RefreshErrorWarningInfoProviderMessage(bool clear = false)
        {
            if (clear == true)
            {
                BezeichnungError = string.Empty;
                SteuerwertEingabeError = string.Empty;
                return;
            }

            BezeichnungError = ValidationService.BezeichnungErrorText(MaskenDaten.Bezeichnung);
            SteuerwertEingabeError = ValidationService.SteuerwertErrorText(MaskenDaten.Steuerwert);
        }
    }
}
