/*
 * Binds the entry screen for one other-bequest item to data the parent work item keeps in State.
 * Every property reads and writes the current entry object found there and raises change
 * notification, so storing another object switches what the screen edits. Setting a beneficiary or
 * burdened-party id looks up the matching name in the shared person map. It also collects
 * per-field validation texts and copies Steuerwert into Verkehrswert when only the first field has
 * been filled.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAndVermaechtnisse;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.Framework.Dataelements;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.UI.EFAndVermaechtnisse
{
    /// <summary>
    /// Controller für EFAndVermaechtnisseErfassungView.
    /// <para>WorkItem für die Einzelerfassung von Gegenständen der Art "EFAndVermaechtnisse"</para>
    /// <para> * stellt die dem Sichtmodell angezeigten Daten bereit</para>
    /// </summary>
    public sealed class EFAndVermaechtnisseErfassungController : DORVAFENEinzelerfassungController, IEFAndVermaechtnisseErfassungMaskenDaten
    {
        /// <summary>
        /// Art des Gegenstandes des gebundenen Datensatzes.
        /// </summary>
        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get { return this.MaskenDaten.ArtGegenstand; }
        }

        /// <summary>
        /// Resolved from WorkItem.Services on the first access of ValidationService and reused
        /// afterwards.
        /// </summary>
        private IEFAndVermaechtnisseValidation validationService;

        /// <summary>
        /// Lokales Masken-Datenelement
        /// </summary>
        public IEFAndVermaechtnisseErfassungMaskenDaten MaskenDaten => WorkItem.Parent.State["DORVAFEN.State.EFAndVermaechtnisseErfassungMaskenDaten"] as IEFAndVermaechtnisseErfassungMaskenDaten;

        /// <summary>
        /// Gets the validation service.
        /// </summary>
        public IEFAndVermaechtnisseValidation ValidationService => validationService ?? (validationService = WorkItem.Services.Get<IEFAndVermaechtnisseValidation>());

        #region error infos

        /// <summary>
        /// Texts filled by RefreshErrorWarningInfoProviderMessages; they hold empty strings after a
        /// clear.
        /// </summary>
        internal string BezeichnungError { get; private set; }
        internal string VerkehrswertError { get; private set; }
        internal string SteuerwertError { get; private set; }

        #endregion

        #region Construction

        /// <summary>
        /// Nothing is set up here; services and State entries are reached through WorkItem only
        /// when a member is used.
        /// </summary>
        [InjectionConstructor]
        // ReSharper disable once EmptyConstructor
        public EFAndVermaechtnisseErfassungController()
        {
        }

        #endregion

        #region Propagated Properties

        /// <summary>
        /// Gets or sets the id gegenstand.
        /// </summary>
        /// <value>The id gegenstand.</value>
        public int IdGegenstand
        {
            // Each read finds the entry object again in the parent State, so an object newly
            // stored there is picked up at once; a null entry makes every property access throw.
            get { return MaskenDaten.IdGegenstand; }
            set
            {
                MaskenDaten.IdGegenstand = value;
                OnPropertyChanged("IdGegenstand");
            }
        }
        /// <summary>
        /// Unlike IdGegenstand, this value is kept in the controller and not passed on to the entry
        /// object.
        /// </summary>
        public int IdRecSet { get; set; }

        /// <summary>
        /// Gets or sets the Bezeichnung.
        /// </summary>
        /// <value>The Bezeichnung.</value>
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Bezeichnung
        {
            get { return MaskenDaten.Bezeichnung; }
            set
            {
                MaskenDaten.Bezeichnung = value;
                OnPropertyChanged("Bezeichnung");
                // Changing Bezeichnung also calls FireEnableListButtons after the notification.
                FireEnableListButtons();
            }
        }
        
        public bool IsDirty
        {
            // Delegates to the work item through IEFAllgemeinHandler and is false when no WorkItem
            // is set; the setter ignores the value.
            get { return WorkItem != null && ((IEFAllgemeinHandler)WorkItem).IsDirty(MaskenDaten); }
            set { }
        }

        /// <summary>
        /// Kept in the controller only.
        /// </summary>
        public int? IdBewertung { get; set; }

        /// <summary>
        /// Gets or sets the calculated steuerwert.
        /// </summary>
        /// <value>The calculated steuerwert.</value>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? SteuerwertBerechnet
        {
            get { return MaskenDaten.SteuerwertBerechnet; }
            set
            {
                // Each value setter writes to the entry object before notifying, so bound controls
                // read back the stored value.
                MaskenDaten.SteuerwertBerechnet = value;
                OnPropertyChanged("SteuerwertBerechnet");
            }
        }

        /// <summary>
        /// Gets or sets the steuerwert.
        /// </summary>
        /// <value>The steuerwert.</value>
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

        /// <summary>
        /// Gets or sets the Verkehrswert.
        /// </summary>
        /// <value>The Verkehrswert.</value>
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

        /// <summary>
        /// Gets or sets the Jahreswert.
        /// </summary>
        /// <value>The Jahreswert.</value>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Jahreswert
        {
            get { return MaskenDaten.Jahreswert; }
            set
            {
                MaskenDaten.Jahreswert = value;
                OnPropertyChanged("Jahreswert");
            }
        }

        public Dictionary<int, string> PersonenListe
        {
            // Shared id-to-name map loaded by the parent work item; null if that State entry holds
            // another type.
            get { return WorkItem.Parent.State["DORVAFEN.State.EFAndVermaechtnissePersonenListe"] as Dictionary<int, string>; }
        }

        public string Berechtigter
        {
            get { return MaskenDaten.Berechtigter; }
            set
            {
                MaskenDaten.Berechtigter = value;
                OnPropertyChanged("Berechtigter");
            }
        }

        public string Belasteter
        {
            get { return MaskenDaten.Belasteter; }
            set
            {
                MaskenDaten.Belasteter = value;
                OnPropertyChanged("Belasteter");
            }
        }

        public int IdBerechtigter
        {
            get { return MaskenDaten.IdBerechtigter; }
            set
            {
                MaskenDaten.IdBerechtigter = value;
                // Ids of zero or below skip the lookup, and a positive id missing from the map
                // also leaves Berechtigter unchanged. Example: with map {3: A}, setting 3 sets
                // Berechtigter to A and then notifies for IdBerechtigter.
                if (IdBerechtigter > 0)
                {
                    foreach (KeyValuePair<int, string> pair in PersonenListe)
                    {
                        if (pair.Key == IdBerechtigter)
                        {
                            // Assigned through the property so the name change is notified as
                            // well, before the id notification.
                            Berechtigter = pair.Value;
                            break;
                        }
                    }
                }
                OnPropertyChanged("IdBerechtigter");
            }
        }

        public int IdBelasteter
        {
            get { return MaskenDaten.IdBelasteter; }
            set
            {
                MaskenDaten.IdBelasteter = value;
                // Same lookup as for IdBerechtigter: non-positive or unknown ids leave Belasteter
                // as it was.
                if (IdBelasteter > 0)
                {
                    foreach (KeyValuePair<int, string> pair in PersonenListe)
                    {
                        if (pair.Key == IdBelasteter)
                        {
                            Belasteter = pair.Value;
                            break;
                        }
                    }
                }
                OnPropertyChanged("IdBelasteter");
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Refreh items with a new info text
        /// </summary>
        /// <param name="clear"></param>
        internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
        {
            // With clear set, all three texts become empty and the validation service is not
            // called.
            if (clear)
            {
                BezeichnungError = string.Empty;
                SteuerwertError = string.Empty;
                VerkehrswertError = string.Empty;
                return;
            }

            // Each text is computed from the current entry object's value, not from the screen
            // input.
            BezeichnungError = ValidationService.BezeichnungErrorText(MaskenDaten.Bezeichnung);
            SteuerwertError = ValidationService.SteuerwertErrorText(MaskenDaten.Steuerwert);
            VerkehrswertError = ValidationService.VerkehrswertErrorText(MaskenDaten.Verkehrswert);
        }

        /// <summary>
        /// Routine zur Betragsübernahme von Steuerwert nach Verkehrswert mit Eingabebedingungen.
        /// </summary>
        /// <param name="vonEingabefeld">Von</param>
        /// <param name="nachEingabefeld">Nach</param>
        internal void EingabeNachVerkehrswertUebernehmen(string vonEingabefeld, string nachEingabefeld)
        {
            // Copies only when the source text has content and the target text is blank. Example:
            // "100" and "" copies the value, while "100" and "80" leaves it. The stored Steuerwert
            // is copied, not the passed text.
            if (!string.IsNullOrWhiteSpace(vonEingabefeld) && string.IsNullOrWhiteSpace(nachEingabefeld))
            {
                Verkehrswert = Steuerwert;
            }
        }

        #endregion
    }
}
