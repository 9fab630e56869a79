/*
 * Entry controller for one compulsory-share record that keeps no field values of its own apart
 * from IdRecSet. Each bound property reads and writes the IEFPflichtteileErfassungMaskenDaten
 * object held in the parent work item's state, so every holder of that object sees the same data.
 * Setters raise PropertyChanged for binding. Choosing a person id also fills in the name from a
 * person list kept in the same state. The error texts come from the validation service for the
 * view to show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFPflichtteile;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Dataelements;
using Torderel.Framework.ObjectBuilder;

namespace Torderel.DORVAFEN.UI.EFPflichtteile
{
    public sealed class EFPflichtteileErfassungController : DORVAFENEinzelerfassungController
    {
        private IEFPflichtteileValidation validationService;

        public IEFPflichtteileErfassungMaskenDaten MaskenDaten
        {
            get
            {
                // Looked up on every access rather than cached, so a replaced state entry takes
                // effect at once. `as` yields null when the entry is missing or of another type.
                return WorkItem.Parent.State["DORVAFEN.State.EFPflichtteileErfassungMaskenDaten"] as IEFPflichtteileErfassungMaskenDaten;
            }
        }

        public IEFPflichtteileValidation ValidationService
        {
            get
            {
                // Fetched from the work item's services on first use, then cached for the
                // controller's lifetime.
                if (validationService == null)
                {
                    validationService = WorkItem.Services.Get<IEFPflichtteileValidation>();
                }
                return validationService;
            }
        }

        public string BezeichnungError { get; private set; }

        public string HoeheVerbindlichkeitError { get; private set; }

        [InjectionConstructor]
        public EFPflichtteileErfassungController()
        { }

        public int IdGegenstand
        {
            get
            {
                return MaskenDaten.IdGegenstand;
            }
            set
            {
                MaskenDaten.IdGegenstand = value;
                OnPropertyChanged("IdGegenstand");
            }
        }

        /// <summary>
        /// Unlike the other properties, this one lives on the controller rather than in MaskenDaten
        /// and raises no PropertyChanged.
        /// </summary>
        public int IdRecSet { get; set; }

        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Bezeichnung
        {
            get
            {
                return MaskenDaten.Bezeichnung;
            }
            set
            {
                MaskenDaten.Bezeichnung = value;
                OnPropertyChanged("Bezeichnung");
                // Every description change also calls FireEnableListButtons, besides notifying the
                // binding.
                FireEnableListButtons();
            }
        }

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

        public int IdBerechtigter
        {
            get
            {
                return MaskenDaten.IdBerechtigter;
            }
            set
            {
                MaskenDaten.IdBerechtigter = value;

                // Ids of zero or below skip the lookup and leave Berechtigter as it was, and so
                // does an id not found in PersonenListe. Example: setting 7 when the list holds
                // key 7 copies that entry's name through the Berechtigter setter. That setter
                // raises its own notification before IdBerechtigter's.
                if (IdBerechtigter > 0)
                {
                    foreach (KeyValuePair<int, string> entry in PersonenListe)
                    {
                        if (entry.Key == IdBerechtigter)
                        {
                            Berechtigter = entry.Value;
                            break;
                        }
                    }
                }

                OnPropertyChanged("IdBerechtigter");
            }
        }

        public Dictionary<int, string> PersonenListe
        {
            get
            {
                return WorkItem.Parent.State["DORVAFEN.State.EFPflichtteilePersonenListe"] as Dictionary<int, string>;
            }
        }

        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? HoeheVerbindlichkeit
        {
            get
            {
                // The amount is stored in MaskenDaten.Steuerwert, but the change is announced
                // under the name HoeheVerbindlichkeit.
                return MaskenDaten.Steuerwert;
            }
            set
            {
                MaskenDaten.Steuerwert = value;
                OnPropertyChanged("HoeheVerbindlichkeit");
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "value")]
        public bool IsDirty
        {
            get
            {
                // Returns false without a work item. Otherwise the work item, cast through object,
                // must implement IEFAllgemeinHandler, or the cast throws InvalidCastException.
                return WorkItem != null && ((IEFAllgemeinHandler)(object)WorkItem).IsDirty(MaskenDaten);
            }
            // Assignments are accepted and discarded, because the value is always derived from the
            // work item.
            set
            {
                // Property set to Dirty is redundant!
            }
        }

        internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
        {
            // Clearing only empties both texts and skips validation. Otherwise the texts are
            // recomputed straight from MaskenDaten. Neither path raises PropertyChanged, so
            // callers read the texts afterwards.
            if (clear)
            {
                BezeichnungError = string.Empty;
                HoeheVerbindlichkeitError = string.Empty;
                return;
            }

            BezeichnungError = ValidationService.BezeichnungErrorText(MaskenDaten.Bezeichnung);
            HoeheVerbindlichkeitError = ValidationService.HoeheVerbindlichkeitErrorText(MaskenDaten.Steuerwert);
        }
    }
}
