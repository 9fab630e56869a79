/*
 * Connects the single-entry screen for a liability to the form data kept in the parent work item's
 * state. Most properties read and write straight through to that shared data object and then raise
 * a change notification, so the screen and any other holder of the object see the same values. The
 * entitled person can be set by id, which looks up the name in a person list also taken from the
 * parent state. RefreshErrorWarningInfoProviderMessages fills the field messages from the
 * validation service, which is fetched on first use and then cached.
 */
using System.ComponentModel;
using System.Collections.Generic;
using Torderel.Framework.Dataelements;
using Torderel.Framework.WorkItemModel;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFGegenlVerbindlichkeiten;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.Diagnostics;


namespace Torderel.DORVAFEN.UI.EFGegenlVerbindlichkeiten
{
    public sealed class EFGegenlVerbindlichkeitenErfassungController : DORVAFENEinzelerfassungController,
        IEFGegenlVerbindlichkeitenErfassungMaskenDaten, IEFCommonData
    {
        /// <summary>
        /// Art des Gegenstandes des gebundenen Datensatzes.
        /// </summary>
        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get { return this.MaskenDaten.ArtGegenstand; }
        }

        /// <summary>
        /// Stays null until ValidationService is first read.
        /// </summary>
        private IEFGegenlVerbindlichkeitenValidation validationService;


        /// <summary>
        /// Referenz auf das Masken-Datenobjekt im WorkItem-State
        /// </summary>
        #region public IEFGegenlVerbindlichkeitenMaskenDaten MaskenDaten
        public IEFGegenlVerbindlichkeitenErfassungMaskenDaten MaskenDaten
        {
            get
            {
                // The entry is looked up on every access rather than stored, so it always reflects
                // the object currently held under this key. The entry must be present and of this
                // type before any field property is used, because the accessors below dereference
                // the result directly.
                return WorkItem.Parent.State["DORVAFEN.State.EFGegenlVerbindlichkeitenErfassungMaskenDaten"] as IEFGegenlVerbindlichkeitenErfassungMaskenDaten;
            }
        }
        #endregion

        public IEFGegenlVerbindlichkeitenValidation ValidationService
        {
            get
            {
                if (validationService == null)
                {
                    // The service is resolved from the work item's services only once, and later
                    // calls reuse the cached instance.
                    validationService = WorkItem.Services.Get<IEFGegenlVerbindlichkeitenValidation>();
                }
                return validationService;
            }
        }

        public string BezeichnungError
        {
            get;
            // The private setter means only RefreshErrorWarningInfoProviderMessages can change
            // this message.
            private set;
        }

        /// <summary>
        /// I1.1. EFGUI/GegenlVerbindlichkeiten/Datenschicht: Setzt meldungstext für HoeheDerSchuld.
        /// </summary>
        public string HoeheDerSchuldError
        {
            get;
            private set;
        }


        /// <summary>
        /// Konstruktor, wird vom ObjectBuilder aufgerufen
        /// </summary>
        [InjectionConstructor]
        public EFGegenlVerbindlichkeitenErfassungController()
            : base()
        {
        }
        #region IEFGegenlVerbindlichkeitenMaskenDaten Members
        #region IEFGegenlVerbindlichkeiten Members

        /// <summary>
        /// Id des Gegenstandes in der Datenbank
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
                OnPropertyChanged("IdGegenstand");
            }
        }

        /// <summary>
        /// Id des Datensatzes in der Datenbank
        /// </summary>
        public int IdRecSet
        {
            // Unlike the other fields, this id is kept on the controller itself and not in the
            // shared form data.
            get;
            set;
        }

        /// <summary>
        /// Bezeichung
        /// </summary>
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
                // Only the description setter calls FireEnableListButtons, and it does so after
                // the value is stored and the notification is raised.
                FireEnableListButtons();
            }
        }

        public Dictionary<int, string> PersonenListe
        {
            get
            {
                // Maps person ids to display names and, like MaskenDaten, is read from the parent
                // state on each access.
                return WorkItem.Parent.State["DORVAFEN.State.EFGegenlVerbindlichkeitenPersonenListe"] as Dictionary<int, string>;

            }
        }

        /// <summary>
        /// Name des Berechtigten/Schuldners
        /// </summary>
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Berechtigter
        {
            get
            {
                return MaskenDaten.Berechtigter;
            }
            set
            {
                MaskenDaten.Berechtigter = value;
                OnPropertyChanged("Berechtigter");
            }
        }

        /// <summary>
        /// Id des Berechtigten/Schuldners
        /// </summary>
        public int IdBerechtigter
        {
            get
            {
                return MaskenDaten.IdBerechtigter;
            }
            set
            {
                MaskenDaten.IdBerechtigter = value;

                // Ids of zero or below skip the lookup and leave the current name unchanged. For a
                // positive id the person list must be present in state.
                if (IdBerechtigter > 0)
                {
                    foreach (KeyValuePair<int, string> pair in PersonenListe)
                    {
                        // For example, setting id 3 copies the name stored under key 3 into
                        // Berechtigter, which raises its own change notification before the one
                        // for IdBerechtigter. An id that is not in the list leaves the name as it
                        // was.
                        if (pair.Key == IdBerechtigter)
                        {
                            Berechtigter = pair.Value;
                            break;
                        }
                    }
                }

                OnPropertyChanged("IdBerechtigter");
            }
        }

        public bool IsDirty { get; set; }

        #region Stellungnahmen und Wertangaben

        #region HoeheDerSchuld

        /// <summary>
        /// Höhe der Schuld
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Steuerwert
        {
            get
            {
                return MaskenDaten.Steuerwert;
            }
            set
            {
                this.MaskenDaten.Steuerwert = value;
                OnPropertyChanged("Steuerwert");
            }
        }

        /// <summary>
        /// Verkehrswert
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Verkehrswert
        {
            get
            {
                return MaskenDaten.Verkehrswert;
            }
            set
            {
                this.MaskenDaten.Verkehrswert = value;
                OnPropertyChanged("Verkehrswert");
            }
        }

        #endregion
        #endregion

        #endregion
        #endregion

        /// <summary>
        /// Haltet alle auftretenden Meldungen op.
        /// </summary>
        internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
        {
            // When clear is set, both messages are blanked without asking the validation service.
            if (clear)
            {
                BezeichnungError = string.Empty;
                HoeheDerSchuldError = string.Empty;
            }
            else
            {
                // Reads the shared form data directly, so the messages match what IsValid checks.
                // Each message is empty when its field passes.
                BezeichnungError = ValidationService.BezeichnungErrorText(MaskenDaten.Bezeichnung);
                HoeheDerSchuldError = ValidationService.HoeheDerSchuldErrorText(MaskenDaten.Steuerwert);
            }
        }
    }
}
