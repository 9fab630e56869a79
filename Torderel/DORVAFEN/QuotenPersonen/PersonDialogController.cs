/*
 * Edits one person of a share calculation through a dialog-data object kept in the work item's
 * state. Nearly every property reads from or writes to that object and falls back to a default
 * when it is missing. Setters of relevant fields call OnPropertyChanged, which recomputes
 * OkEnabled through CheckOkEnabled; that refreshes all error texts, stores the result in the work
 * item state and raises PropertyChanged only for the enable flags. Choosing a relationship for a
 * new person pre-sets the sex and fills or clears the father, mother and spouse slots, and each
 * change runs the checks again. OnSavePerson publishes the data by event only while OkEnabled is
 * true, and SetSDDFields can prefill name and birth date from an address lookup.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.ExternalComponents;
using Torderel.Framework.Dataelements;
using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.StateModel;
using Torderel.Framework.WorkItemModel;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Implements INotifyPropertyChanged for data binding and IPersonDialogMaskenDaten, so it can
    /// stand in for the dialog data while passing most values through to MaskenDaten.
    /// </summary>
    public sealed class PersonDialogController : Controller, INotifyPropertyChanged, IPersonDialogMaskenDaten
    {
        /// <summary>
        /// Backing field of OkEnabled; it is written only through that setter, normally with the
        /// result of CheckOkEnabled.
        /// </summary>
        private bool okEnabled;

        public IPersonDialogMaskenDaten MaskenDaten
        {
            // The dialog data is looked up again on every access, so a replaced state entry takes
            // effect at once. It is null while the entry is absent or holds another type. Getters
            // below check for null, but setters without a check need the entry to be present.
            get { return WorkItem.State["Dat.DORVAFEN.State.PersonDialogDaten"] as IPersonDialogMaskenDaten; }
        }

        public bool SilentCall
        {
            // Without dialog data the flag reads as false, while the setter needs the data to be
            // present.
            get { return MaskenDaten != null && MaskenDaten.SilentCall; }
            set { MaskenDaten.SilentCall = value; }
        }
        
        public string VerwandtschaftsgradLabel
        {
            // The label depends on the origin person: an id of 1 or less, or an origin who is the
            // owner, gives the owner wording. For example, IdAusgangsPerson 3 with a non-owner
            // origin gives the degree-of-kinship wording.
            get { return IdAusgangsPerson <= 1 || AusgangsPersonIsEigentuemer
                    ? "Beziehung zu Eigentümer: " : "Verwandtschaftsgrad: "; }
        }

        #region IQuotenPersonMaskenDaten
        public int DbIndex
        {
            // In effect read-only: the setter drops the value, and -1 is returned when no dialog
            // data exists.
            get { return MaskenDaten != null ? MaskenDaten.DbIndex : -1; }
            set { }
        }

        public bool IsNeuanlage
        {
            // A DbIndex of zero or below marks a person not yet stored. With no dialog data the
            // lifted comparison null <= 0 yields false, so the dialog then counts as editing.
            get { return MaskenDaten?.DbIndex <= 0; }
        }

        public bool IsWithSpezielleBeziehung
        {
            get { return !IsNeuanlage && !IsEigentuemer; }
        }

        public bool IsEigentuemer
        {
            get { return MaskenDaten != null && MaskenDaten.IsEigentuemer; }
            set { MaskenDaten.IsEigentuemer = value; }
        }

        public bool IsNotEigentuemer
        {
            // True when no dialog data exists, so it is not always the negation of IsEigentuemer's
            // stored value.
            get { return MaskenDaten == null || !MaskenDaten.IsEigentuemer; }
        }

        public bool IsPlanfall
        {
            get { return MaskenDaten != null && MaskenDaten.IsPlanfall; }
            set { MaskenDaten.IsPlanfall = value; }
        }

        public bool IsErbeinsetzungGewillkuert
        {
            // Reads as false while a disclaimer (IsAusschlagung) is set, even if the testamentary
            // flag itself is stored as true.
            get { return MaskenDaten != null && (MaskenDaten.IsErbeinsetzungGewillkuert && !MaskenDaten.IsAusschlagung); }
            set { MaskenDaten.IsErbeinsetzungGewillkuert = value; }
        }

        public bool IsWithAngabenErbschaft
        {
            // True only in a Planfall for a person who is not the owner.
            get { return MaskenDaten != null && (MaskenDaten.IsPlanfall && !MaskenDaten.IsEigentuemer); }
        }

        public bool IsGueterstandAngabePflicht
        {
            // Same test as GueterstandEnabled, but null-guarded and compared as int: true only for
            // verheiratet.
            get { return MaskenDaten != null && MaskenDaten.Familienstand == (int) Basis.Definitions.Familienstand.Verheiratet; }
        }

        public int Handle { get; set; }

        public int IdAusgangsPerson
        {
            // The Ausgangs* properties describe the person from whom the relationship is entered.
            // Their setters drop the value, and without dialog data they fall back to -1, male or
            // an empty name.
            get { return MaskenDaten != null ? MaskenDaten.IdAusgangsPerson : -1; }
            set { }
        }

        public Geschlecht GeschlechtAusgangsPerson
        {
            get { return MaskenDaten != null ? MaskenDaten.GeschlechtAusgangsPerson : Basis.Definitions.Geschlecht.IsMale; }
            set { }
        }

        public string AusgangsPersonNachname
        {
            get { return MaskenDaten != null ? MaskenDaten.AusgangsPersonNachname : string.Empty; }
            set { }
        }

        public bool AusgangsPersonIsEigentuemer
        {
            get { return MaskenDaten != null && MaskenDaten.AusgangsPersonIsEigentuemer; }
            set { }
        }

        public int AusgangsPersonIdVater
        {
            get { return MaskenDaten == null ? -1 : MaskenDaten.AusgangsPersonIdVater; }
            set { }
        }

        public int AusgangsPersonIdMutter
        {
            get{return MaskenDaten == null ? -1 : MaskenDaten.AusgangsPersonIdMutter;}
            set { }
        }

        public int AusgangsPersonIdGatte
        {
            get{return MaskenDaten == null ? -1 : MaskenDaten.AusgangsPersonIdGatte;}
            set { }
        }

        /// <summary>
        /// Resets the inputs for a further entry and needs dialog data, since several of these
        /// setters write without a null check. Each notifying setter runs the OK check on the way.
        /// Sex is reset to 1, and parent and spouse ids to 0, which NullOrDifferent treats as
        /// unset.
        /// </summary>
        public void ClearInput()
        {
            DbIndex = -1;
            PersonName = string.Empty;
            PersonVorname = string.Empty;
            PersonGeburtsdatum = null;
            Geschlecht = 1;
            IdVater = 0;
            IdMutter = 0;
            IdGatte = 0;
            GewillkuerteQuoteZaehler = null;
            GewillkuerteQuoteNenner = null;
            ArtVerzicht = ArtErbverzicht.KeinVerzicht;
        }
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Published under the topic string, so subscribers receive it by topic. It is raised only
        /// by OnSavePerson.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.PersonSpeichern")]
        public event EventHandler<DataEventArgs<PersonAnlegenEventArgs>> PersonSpeichernEvent;
        public event PropertyChangedEventHandler PropertyChanged;
        
        public bool OkEnabled
        {
            get { return okEnabled; }
            set
            {
                // PropertyChanged for OkEnabled is raised on every assignment, even when the value
                // does not change.
                okEnabled = value;
                OnPropertyChanged(PropertyKey.OkEnabled);
            }
        }

        public bool GueterstandEnabled
        {
            // True only for verheiratet. The value is computed on each read, so the Familienstand
            // setter announces its key whenever the status changes.
            get { return this.Familienstand == (short) Basis.Definitions.Familienstand.Verheiratet; }
        }

        public bool FamilienstandSeitEnabled
        {
            // Enabled for verheiratet and every status whose numeric value is greater, so the
            // ordering of the enum decides which statuses open the date field.
            get { return this.Familienstand >= (short) Basis.Definitions.Familienstand.Verheiratet; }
        }

        #endregion
        
        /// <summary>
        /// Keys compared in OnPropertyChanged. Each must equal the bound property name, because the
        /// enable-flag keys are passed on verbatim as PropertyChanged names.
        /// </summary>
        private struct PropertyKey
        {
            public const string PersonName = "PersonName";
            public const string PersonBirthdate = "PersonBirthdate";
            public const string Familienstand = "Familienstand";
            public const string FamilienstandSeit = "FamilienstandSeit";
            public const string Gueterstand = "Gueterstand";
            public const string GueterstandSeit = "GueterstandSeit";
            public const string Geschlecht = "Geschlecht";
            public const string IsLebend = "IsLebend";
            public const string IsAusschlagung = "IsAusschlagung";
            public const string IdVater = "IdVater";
            public const string VaterListeEnabled = "VaterListeEnabled";
            public const string MutterListeEnabled = "MutterListeEnabled";
            public const string GattenListeEnabled = "GattenListeEnabled";
            public const string IdBeziehungVerwandtschaft = "IdBeziehungVerwandtschaft";
            public const string IdMutter = "IdMutter";
            public const string IdGatte = "IdGatte";
            public const string GewillkuerteQuoteZaehler = "GewillkuerteQuoteZaehler";
            public const string GewillkuerteQuoteNenner = "GewillkuerteQuoteNenner";
            public const string FamilienstandSeitEnabled = "FamilienstandSeitEnabled";
            public const string GueterstandEnabled = "GueterstandEnabled";
            public const string OkEnabled = "OkEnabled";
        }
        #region Properties

        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string PersonName
        {
            get { return MaskenDaten != null ? MaskenDaten.PersonName : string.Empty; }
            // The value is written first and the change announced afterwards, so the OK check
            // already sees the new name. Needs dialog data.
            set 
            {
                MaskenDaten.PersonName = value;
                OnPropertyChanged(PropertyKey.PersonName);
            }
        }

        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public ArrayList NachnamenListe
        {
            // Without dialog data a fresh empty list is returned on each read, so entries added to
            // it are not kept.
            get { return MaskenDaten != null ? MaskenDaten.NachnamenListe : new ArrayList(); }
        }

        /// <summary>
        /// The error texts are plain properties filled by RefreshErrorMessages. Assigning them
        /// raises no notification.
        /// </summary>
        public string PersonNameErrorText { get; set; }

        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string PersonVorname
        {
            get { return MaskenDaten != null ? MaskenDaten.PersonVorname : string.Empty; }
            set { MaskenDaten.PersonVorname = value; }
        }

        public DateTime? PersonGeburtsdatum
        {
            // The change is announced under the key PersonBirthdate, not under the property name.
            // That key only triggers the OK recheck and is never raised to bindings.
            get { return MaskenDaten != null ? MaskenDaten.PersonGeburtsdatum : null; }
            set
            { 
                MaskenDaten.PersonGeburtsdatum = value;
                OnPropertyChanged(PropertyKey.PersonBirthdate);
            }
        }

        public string PersonBirthdateErrorText { get; set; }

        [Dataelement(30003, "Torderel.DORVAFEN.DEProjectInventory",
            NullText = "<keine Angabe>", NullValue = (short)-1, NullValueTypeName = "short")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public short Familienstand
        {
            // Unlike the setter, the getter has no null guard and so needs dialog data.
            get { return MaskenDaten.Familienstand; }
            set 
            {
                // Besides its own key, the setter announces the dependent date and the two enable
                // flags. Only the enable flags reach PropertyChanged; the other keys trigger the
                // OK recheck. The error texts are then refreshed directly.
                if (MaskenDaten != null)
                {
                    MaskenDaten.Familienstand = value;
                    OnPropertyChanged(PropertyKey.Familienstand);
                    OnPropertyChanged(PropertyKey.FamilienstandSeit);
                    OnPropertyChanged(PropertyKey.GueterstandEnabled);
                    OnPropertyChanged(PropertyKey.FamilienstandSeitEnabled);
                    RefreshErrorMessages();
                }
            }
        }

        public string FamilienstandErrorText { get; set; }

        public DateTime? FamilienstandSeit
        {
            get { return MaskenDaten != null ? MaskenDaten.FamilienstandSeit : null; }
            set 
            {
                MaskenDaten.FamilienstandSeit = value;
                OnPropertyChanged(PropertyKey.FamilienstandSeit);
            }
        }

        public string FamilienstandSeitErrorText { get; set; }

        [Dataelement(30004, "Torderel.DORVAFEN.DEProjectInventory",
            NullText = "<keine Angabe>", NullValue = (short)-1, NullValueTypeName = "short")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public short Gueterstand
        {
            // The -1 fallback equals the NullValue of the Dataelement attribute, which the control
            // shows as its NullText.
            get { return MaskenDaten != null ? MaskenDaten.Gueterstand : (short) -1; }
            set
            {
                if (MaskenDaten != null)
                {
                    MaskenDaten.Gueterstand = value;
                    OnPropertyChanged(PropertyKey.Gueterstand);
                }
            }
        }

        public string GueterstandErrorText { get; set; }

        public DateTime? GueterstandSeit
        {
            // Reading also writes. An empty regime date is taken over from the marital-status
            // date, and a regime date earlier than the marital-status date is raised to it, so
            // both become equal. AngabenGueterstandOk reads this getter and therefore gets the
            // date filled.
            get
            {
                if (MaskenDaten != null)
                {
                    if (MaskenDaten.GueterstandSeit == null && FamilienstandSeit != null)
                    {
                        MaskenDaten.GueterstandSeit = MaskenDaten.FamilienstandSeit;
                    }

                    if (MaskenDaten.FamilienstandSeit != null &&
                        MaskenDaten.GueterstandSeit != null &&
                        MaskenDaten.FamilienstandSeit.Value >
                        MaskenDaten.GueterstandSeit.Value)
                    {
                        MaskenDaten.GueterstandSeit =
                            MaskenDaten.FamilienstandSeit;
                    }
                    return MaskenDaten.GueterstandSeit;
                }

                return null;
            }
            set 
            {
                MaskenDaten.GueterstandSeit = value;
                OnPropertyChanged(PropertyKey.GueterstandSeit);
            }
        }

        public string GueterstandSeitErrorText { get; set; }

        [Dataelement(30005, "Torderel.DORVAFEN.DEProjectInventory",
            NullText = "<keine Angabe>", NullValue = (short)-1, NullValueTypeName = "short")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public short Geschlecht
        {
            // Falls back to 1 when there is no dialog data; short.Parse("1") always yields that
            // constant.
            get { return MaskenDaten != null ? MaskenDaten.Geschlecht : short.Parse("1"); }
            set 
            {
                MaskenDaten.Geschlecht = value;
                OnPropertyChanged(PropertyKey.Geschlecht);
            }
        }

        public string GeschlechtErrorText { get; set; }

        /// <summary>
        /// CheckPersonDoppelt compares the values of this map with the formatted name, first name
        /// and birth date, and its keys with DbIndex.
        /// </summary>
        public Dictionary<int, string> NamenListe
        {
            get { return MaskenDaten != null ? MaskenDaten.NamenListe : new Dictionary<int, string>(); }
        }

        public string AngabenVerwandtschaftErrorText { get; set; }

        public string PersonDoppeltErrorText { get; set; }

        public BindingList<DictionaryEntry> PersonenListeVaeter
        {
            get { return MaskenDaten != null ? MaskenDaten.PersonenListeVaeter : null; }
        }

        public bool VaterListeEnabled
        {
            get
            {
                // Only new persons are restricted; for stored persons all three lists stay open.
                // && binds tighter than ||, so the list closes for a child of a male origin, whose
                // father slot VaterMutterGatteIndirketeSetzen fills, or for any relationship id
                // from spezielleVerwandtschaft upward.
                if (IsNeuanlage)
                {
                    if (IdBeziehungVerwandtschaft == (int) BeziehungVerwandtschaft.kind &&
                        GeschlechtAusgangsPerson == Basis.Definitions.Geschlecht.IsMale ||
                        IdBeziehungVerwandtschaft >= (int) BeziehungVerwandtschaft.spezielleVerwandtschaft)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public int IdVater
        {
            get
            {
                return MaskenDaten != null ?  MaskenDaten.IdVater : 0;
            }
            set
            {
                // The value is written and announced only on a real change, which stops the mutual
                // updates from VaterMutterGatteIndirketeSetzen from repeating. All three id keys
                // are announced because CheckAngabenVerwandtschaftOk compares them with one
                // another.
                if (MaskenDaten != null && MaskenDaten.IdVater != value)
                {
                    MaskenDaten.IdVater = value;
                    OnPersonBeziehungChanged();
                    OnPropertyChanged(PropertyKey.IdVater);
                    OnPropertyChanged(PropertyKey.IdMutter);
                    OnPropertyChanged(PropertyKey.IdGatte);
                }
            }
        }

        public BindingList<DictionaryEntry> PersonenListeMuetter
        {
            get { return MaskenDaten != null ? MaskenDaten.PersonenListeMuetter : null; }
        }

        public bool MutterListeEnabled
        {
            get
            {
                if (IsNeuanlage)
                {
                    // Mirror of VaterListeEnabled: for a new child whose origin is weiblich, the
                    // mother slot is filled automatically and the list closes.
                    if (IdBeziehungVerwandtschaft == (int) BeziehungVerwandtschaft.kind &&
                        GeschlechtAusgangsPerson == Basis.Definitions.Geschlecht.IsFemale ||
                        IdBeziehungVerwandtschaft >= (int) BeziehungVerwandtschaft.spezielleVerwandtschaft)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public int IdMutter
        {
            get { return MaskenDaten != null ? MaskenDaten.IdMutter : 0; }
            set
            {
                if (MaskenDaten != null && MaskenDaten.IdMutter != value)
                {
                    MaskenDaten.IdMutter = value;
                    OnPersonBeziehungChanged();
                    OnPropertyChanged(PropertyKey.IdVater);
                    OnPropertyChanged(PropertyKey.IdMutter);
                    OnPropertyChanged(PropertyKey.IdGatte);
                }
            }
        }

        public BindingList<DictionaryEntry> PersonenListeGatten
        {
            get { return MaskenDaten != null ?MaskenDaten.PersonenListeGatten : null; }
        }

        public bool GattenListeEnabled
        {
            get
            {
                if (IsNeuanlage)
                {
                    // For a new spouse the spouse slot is set to the origin person, so the list
                    // closes, as it does for special relationships.
                    if (IdBeziehungVerwandtschaft == (int) BeziehungVerwandtschaft.ehegatte ||
                        IdBeziehungVerwandtschaft >= (int) BeziehungVerwandtschaft.spezielleVerwandtschaft)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

         public int IdGatte
        {
            get { return MaskenDaten != null ? MaskenDaten.IdGatte : 0; }
            set
            {
                if (MaskenDaten != null && MaskenDaten.IdGatte != value)
                {
                    MaskenDaten.IdGatte = value;
                    OnPersonBeziehungChanged();
                    OnPropertyChanged(PropertyKey.IdVater);
                    OnPropertyChanged(PropertyKey.IdMutter);
                    OnPropertyChanged(PropertyKey.IdGatte);
                }
            }
        }

        public int IdGatteAtStart { get; set; }

        public BindingList<DictionaryEntry> SpezielleBeziehungZumEigentuemerListe
        {
            get { return MaskenDaten != null ? MaskenDaten.SpezielleBeziehungZumEigentuemerListe : new BindingList<DictionaryEntry>(); }
        }

        public short IdSpezielleBeziehungZumEigentuemer
        {
            get { return MaskenDaten != null ? MaskenDaten.IdSpezielleBeziehungZumEigentuemer : (short) -1; }
            set
            {
                // A positive value is also copied into both relationship ids directly on the
                // dialog data. This bypasses the IdBeziehungVerwandtschaft setter, so no sex
                // pre-set, slot update or notification follows. Zero or less leaves both ids as
                // they were.
                MaskenDaten.IdSpezielleBeziehungZumEigentuemer = value;
                if (value > 0)
                {
                    MaskenDaten.IdBeziehungZumEigentuemer = value;
                    MaskenDaten.IdBeziehungVerwandtschaft = value;
                }
            }
        }

        public short IdBeziehungZumEigentuemer
        {
            // Without dialog data this returns the fixed fallback 24.
            get { return MaskenDaten != null ? MaskenDaten.IdBeziehungZumEigentuemer : (short) 24; }
            set { MaskenDaten.IdBeziehungZumEigentuemer = value; }
        }

        public string GewillkuerteQuoteErrorText { get; set; }

        [Dataelement(10, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int? GewillkuerteQuoteZaehler
        {
            get 
            {
                // A stored numerator of 0 is shown as empty. Quotas reset to 0/1 by IsAusschlagung
                // therefore appear blank, and CheckGewillkuerteQuoteOk then reads them as 0 over
                // 1.
                return MaskenDaten == null || MaskenDaten.GewillkuerteQuoteZaehler == 0
                    ? null
                    : MaskenDaten.GewillkuerteQuoteZaehler;
            }
            set
            {
                MaskenDaten.GewillkuerteQuoteZaehler = value;
                OnPropertyChanged(PropertyKey.GewillkuerteQuoteZaehler);
            }
        }

        [Dataelement(10, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int? GewillkuerteQuoteNenner
        {
            get
            {
                // The denominator is hidden while the stored numerator is 0; without dialog data
                // it reads as 1.
                return MaskenDaten == null
                    ? 1
                    : MaskenDaten.GewillkuerteQuoteZaehler == 0
                        ? null
                        : MaskenDaten.GewillkuerteQuoteNenner;
            }
            set
            {
                if (MaskenDaten != null)
                {
                    MaskenDaten.GewillkuerteQuoteNenner = value;
                    OnPropertyChanged(PropertyKey.GewillkuerteQuoteNenner);
                }
            }
        }

        public string GewillkuerteErrorText { get; set; }

        public bool IsLebend
        {
            // The person counts as living when there is no dialog data. The setter announces a key
            // that OnPropertyChanged does not handle, so neither the OK check nor a binding update
            // follows.
            get { return MaskenDaten == null || MaskenDaten.IsLebend; }
            set
            {
                if (MaskenDaten != null) MaskenDaten.IsLebend = value;
                OnPropertyChanged(PropertyKey.IsLebend);
            }
        }

        public bool IsAusschlagung
        {
            get { return MaskenDaten != null && MaskenDaten.IsAusschlagung; }
            set
            {
                // Acts only on a real change. Switching the flag on resets the quota to 0/1, which
                // the getters show as empty, and announcing both quota keys runs the OK check
                // again. Switching it off leaves the reset values in place.
                if (MaskenDaten != null && value != MaskenDaten.IsAusschlagung)
                {
                    MaskenDaten.IsAusschlagung = value;
                    if (MaskenDaten.IsAusschlagung)
                    {
                        MaskenDaten.GewillkuerteQuoteZaehler = 0;
                        MaskenDaten.GewillkuerteQuoteNenner = 1;
                    }
                    OnPropertyChanged(PropertyKey.GewillkuerteQuoteZaehler);
                    OnPropertyChanged(PropertyKey.GewillkuerteQuoteNenner);
                }
            }
        }

        public bool IsErbverzicht
        {
            get { return MaskenDaten != null && MaskenDaten.IsErbverzicht; }
            // "IsErbverzicht" and "ArtVerzicht" are not PropertyKey entries, so OnPropertyChanged
            // ignores these notifications.
            set
            {
                if (MaskenDaten != null)
                {
                    MaskenDaten.IsErbverzicht = value;
                    OnPropertyChanged("IsErbverzicht");
                }
            }
        }

        [Dataelement(30061, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public ArtErbverzicht ArtVerzicht
        {
            get { return MaskenDaten != null ? MaskenDaten.ArtVerzicht : ArtErbverzicht.KeinVerzicht; }
            set
            {
                if (MaskenDaten != null)
                {
                    MaskenDaten.ArtVerzicht = value;
                    OnPropertyChanged("ArtVerzicht");
                }
            } 
        }

        public bool IsPflichtteilsverzicht
        {
            // The setter writes without any notification.
            get { return MaskenDaten != null && MaskenDaten.IsPflichtteilsverzicht; }
            set
            {
                if (MaskenDaten != null) MaskenDaten.IsPflichtteilsverzicht = value;
            } 
        }

        public string LetzterBearbeiter { get; set; }
        public Guid CentralClientGuid { get; set; }

        public Dictionary<short, string> BeziehungVerwandtschaftListe
        {
            // Has no null guard; needs dialog data, like IdBeziehungVerwandtschaft.
            get { return MaskenDaten.BeziehungVerwandtschaftListe; }
        }

        public short IdBeziehungVerwandtschaft
        {
            get
            {
                return MaskenDaten.IdBeziehungVerwandtschaft;
            }
            set
            {
                // Only new persons (DbIndex of zero or below) may change the relationship. For
                // stored persons the assignment is ignored entirely.
                if (DbIndex <= 0)
                {
                    // The value is stored first, because both helpers read the property back. The
                    // sex is pre-set only on an actual change, but the slot filling and the
                    // enable-flag notifications run on every assignment, so reselecting the same
                    // relationship restores the parent and spouse slots.
                    if (MaskenDaten.IdBeziehungVerwandtschaft != value)
                    {
                        MaskenDaten.IdBeziehungVerwandtschaft = value;
                        GeschlechtVorbelegen(IdBeziehungVerwandtschaft);
                    }
                    VaterMutterGatteIndirketeSetzen(IdBeziehungVerwandtschaft);
                    OnPropertyChanged(PropertyKey.IdBeziehungVerwandtschaft);
                    OnPropertyChanged(PropertyKey.VaterListeEnabled);
                    OnPropertyChanged(PropertyKey.MutterListeEnabled);
                    OnPropertyChanged(PropertyKey.GattenListeEnabled);
                }
            }
        }

        public string TitelVerwandterVon
        {
            get
            {
                // Titles longer than 64 characters are cut to their first 60 and a fixed suffix is
                // appended. A 70-character title gives 60 characters plus the suffix; 64 or fewer
                // pass unchanged.
                if (MaskenDaten.TitelVerwandterVon.Length > 64)
                {
                    return MaskenDaten.TitelVerwandterVon.Substring(0, 60) + "...'";
                }
                return MaskenDaten.TitelVerwandterVon;
            }
        }

        /// <summary>
        /// The interface getter applies the same cut, while the setter stores the full text.
        /// </summary>
        string IPersonDialogMaskenDaten.TitelVerwandterVon
        {
            get
            {
                if (MaskenDaten.TitelVerwandterVon.Length > 64)
                {
                    return MaskenDaten.TitelVerwandterVon.Substring(0, 60) + "...'";
                }
                return MaskenDaten.TitelVerwandterVon;
            }
            set { MaskenDaten.TitelVerwandterVon = value; }
        }
        #endregion

        #region procedural methods
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal void CheckPersonBirthdate(string input)
        {
            DateTime result;
            if (string.IsNullOrEmpty(input) || !DateTime.TryParse(input, out result))
            {
                PersonGeburtsdatum = null;
            }
            else
            {
                PersonGeburtsdatum = DateTime.Parse(input);
            }
            RefreshErrorMessages();
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal void CheckGeschlecht(short input)
        {
            Geschlecht = input;
            RefreshErrorMessages();
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal void CheckFamilienStand(short input)
        {
            Familienstand = input;
            RefreshErrorMessages();
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal void CheckFamilienstandSeit(string input)
        {
            DateTime result;
            if (string.IsNullOrEmpty(input) || !DateTime.TryParse(input, out result))
            {
                FamilienstandSeit = null;
            }
            else
            {
                FamilienstandSeit = DateTime.Parse(input);
            }
            RefreshErrorMessages();
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal void CheckGueterstand(short input)
        {
            Gueterstand = input;
            RefreshErrorMessages();
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal void CheckGueterstandSeit(string input)
        {
            DateTime result;
            if (string.IsNullOrEmpty(input) || !DateTime.TryParse(input, out result))
            {
                GueterstandSeit = null;
            }
            else
            {
                GueterstandSeit = DateTime.Parse(input);
            }
            RefreshErrorMessages();
        }

        /// <summary>
        /// Bound by attribute to the named state and run on the UI thread. Any change of that state
        /// re-evaluates all error texts.
        /// </summary>
        [StateChanged("DORVAFEN.State.CheckPersonAngaben", ThreadOption.UserInterface)]
        public void OnStateChangedCheckBeratungsanlassAngaben(object sender, StateChangedEventArgs e)
        {
            RefreshErrorMessages();
        }

        /// <summary>
        /// The duplicate text replaces the empty-name text only when a name exists, so
        /// PersonNameErrorText carries at most one of the two messages. CheckOkEnabled also calls
        /// this method, so every OK recheck refreshes all texts.
        /// </summary>
        internal void RefreshErrorMessages()
        {
            PersonNameErrorText = !string.IsNullOrEmpty(PersonName) ? string.Empty : "Geben Sie den Namen einer Person an.";
            if (string.IsNullOrEmpty(PersonNameErrorText))
            {
                PersonNameErrorText = CheckPersonDoppelt() ? "Eine Person mit demselben Namen, Vornamen und Geburtsdatum existiert bereits." : string.Empty;
            }
            PersonBirthdateErrorText = PersonGeburtsdatum != null ? string.Empty : "Geben Sie das Geburtsdatum der Person an.";
            // Fills the four marital-status and regime texts only for the owner; for other persons
            // they are not touched.
            CheckFamilienstandGueterstand();
            GewillkuerteQuoteErrorText = CheckGewillkuerteQuoteOk() ? string.Empty : "Die gewillkürte Quote muss kleiner oder gleich 1 sein.";
            AngabenVerwandtschaftErrorText = CheckAngabenVerwandtschaftOk() ? string.Empty : "Vater, Mutter und Gatte können nicht identisch sein."; 
        }

        private void CheckFamilienstandGueterstand()
        {
            // The stored shorts are cast to the enum types, so a -1 meaning no selection reaches
            // the validation as a plain enum value.
            if (!IsEigentuemer)
            {
                return;
            }
            FamilienstandErrorText = FamilienstandGueterstandValidation.CheckFamilienstand((Familienstand)Familienstand);
            FamilienstandSeitErrorText = FamilienstandGueterstandValidation.CheckFamilienstandSeit((Familienstand)Familienstand, FamilienstandSeit);
            GueterstandErrorText = FamilienstandGueterstandValidation.CheckGueterstand((Familienstand)Familienstand, (Gueterstand)Gueterstand);
            GueterstandSeitErrorText = FamilienstandGueterstandValidation.CheckGueterstandSeit((Familienstand)Familienstand, (Gueterstand)Gueterstand, GueterstandSeit);
        }

        private bool CheckPersonDoppelt()
        {
            // Without a name or a birth date the result is always false.
            var result = false;
            if (!string.IsNullOrEmpty(PersonName))
            {
                if (PersonGeburtsdatum != null)
                {
                    var personNameVorGbd = QuotenPerson.FormatPersonVornameNameGeburtsdatum(PersonName, PersonVorname,
                                                                                            PersonGeburtsdatum.Value);
                    foreach (var personName in NamenListe)
                    {
                        // Entries are compared by ordinal, case-sensitive text equality. A match
                        // counts only for another index or when DbIndex is -1. For example, when
                        // editing index 7, a match at key 7 is the person itself, while a match at
                        // key 3 is a duplicate.
                        if (string.Compare(personName.Value, personNameVorGbd, StringComparison.Ordinal) == 0)
                        {
                            if (personName.Key != DbIndex || DbIndex == -1)
                            {
                                result = true;
                            }
                        }
                    }
                }
            }
            return result;
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal void SaveMaskenDaten()
        {
            // Hands the current dialog data on through the work item state under the save key.
            WorkItem.State["DORVAFEN.State.SavePersonBearbeitenMaskenDaten"] = MaskenDaten;
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        void OnPropertyChanged(string propertyName)
        {
            try
            {
                // Data keys recompute OkEnabled, whose setter calls back in with the OkEnabled
                // key. Only that key and the other enable flags are passed to PropertyChanged;
                // unlisted keys are dropped.
                if (PropertyChanged != null)
                {
                    switch (propertyName)
                    {
                        case PropertyKey.PersonName:
                        case PropertyKey.PersonBirthdate:
                        case PropertyKey.Familienstand:
                        case PropertyKey.FamilienstandSeit:
                        case PropertyKey.Gueterstand:
                        case PropertyKey.GueterstandSeit:
                        case PropertyKey.Geschlecht:
                        case PropertyKey.IdBeziehungVerwandtschaft:
                        case PropertyKey.IdVater:
                        case PropertyKey.IdMutter:
                        case PropertyKey.IdGatte:
                        case PropertyKey.GewillkuerteQuoteZaehler:
                        case PropertyKey.GewillkuerteQuoteNenner:
                                OkEnabled = CheckOkEnabled();
                                break;
                        case PropertyKey.OkEnabled:
                        case PropertyKey.GueterstandEnabled:
                        case PropertyKey.FamilienstandSeitEnabled:
                        case PropertyKey.VaterListeEnabled:
                        case PropertyKey.MutterListeEnabled:
                        case PropertyKey.GattenListeEnabled:
                                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                                break;
                    }
                }

            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
            }
        }

        /// <summary>
        /// Fills the parent and spouse slots from the chosen relationship, with -1 meaning unset.
        /// Every assignment goes through the id setters, so each actual change runs the checks
        /// again.
        /// </summary>
        private void VaterMutterGatteIndirketeSetzen(short idBeziehungVerwandtschaft)
        {
            const int dbindex = -1;
            switch (idBeziehungVerwandtschaft)
            {
                case (int)BeziehungVerwandtschaft.kind:
                    if (IdGatte == IdAusgangsPerson)
                        IdGatte = dbindex;
                    if (GeschlechtAusgangsPerson == Basis.Definitions.Geschlecht.IsMale)
                    {
                        IdVater = IdAusgangsPerson;
                    }
                    else
                    {
                        IdMutter = IdAusgangsPerson;
                    }
                    break;
                case (int)BeziehungVerwandtschaft.ehegatte:
                    if (IdVater == IdAusgangsPerson)
                        IdVater = dbindex;
                    if (IdMutter == IdAusgangsPerson)
                        IdMutter = dbindex;
                    IdGatte = IdAusgangsPerson;
                    break;
                // For enkel both parent slots are cleared, and the spouse slot takes the origin's
                // father if that id is positive, otherwise its mother. For example,
                // AusgangsPersonIdVater -1 and AusgangsPersonIdMutter 4 give IdGatte 4.
                case (int)BeziehungVerwandtschaft.enkel:
                    IdVater = dbindex;
                    IdMutter = dbindex;
                    IdGatte = dbindex;
                    IdGatte = AusgangsPersonIdVater > 0 ? AusgangsPersonIdVater : AusgangsPersonIdMutter;
                    break;
                default:
                    IdGatte = dbindex;
                    IdMutter = dbindex;
                    IdVater = dbindex;
                    break;
            }
        }

        /// <summary>
        /// The sex is pre-set only for grandchild and spouse; every other relationship keeps the
        /// current sex.
        /// </summary>
        private void GeschlechtVorbelegen(short idBeziehungVerwandtschaft)
        {
            switch (idBeziehungVerwandtschaft)
            {
                case (int)BeziehungVerwandtschaft.enkel:
                    // nur bei einseitiger Abstammung das Geschlecht auf weiblich bzw. männlich setzen, ansonsten wird es
                    // von den Personenlisten (Vater/Mutter) explizit gesetzt
                    if (AusgangsPersonIdMutter == -1)
                    {
                        // Reached when the origin has no mother id. If both ids are -1 this branch
                        // wins, so weiblich is chosen.
                        Geschlecht = (short)Basis.Definitions.Geschlecht.IsFemale;
                    }
                    else if (AusgangsPersonIdVater == -1)
                    {
                        Geschlecht = (short)Basis.Definitions.Geschlecht.IsMale;
                    }
                    break;
                case (int)BeziehungVerwandtschaft.ehegatte:
                    // A spouse gets the opposite sex of the origin: a male origin gives weiblich,
                    // any other gives maennlich.
                    Geschlecht = (short) (GeschlechtAusgangsPerson == Basis.Definitions.Geschlecht.IsMale
                                              ? Basis.Definitions.Geschlecht.IsFemale
                                              : Basis.Definitions.Geschlecht.IsMale);
                    break;
            }
        }

        /// <summary>
        /// Refreshes the error texts first, then ANDs all conditions on the stored values. Birth
        /// date and name must be present, sex above NichtZugewiesen, family data consistent for
        /// owners, parent and spouse ids distinct, the quota valid, and the person no duplicate.
        /// </summary>
        public bool CheckOkEnabled()
        {
            RefreshErrorMessages();
            var canSave = MaskenDaten.PersonGeburtsdatum != null && !string.IsNullOrEmpty(MaskenDaten.PersonName)
                && MaskenDaten.Geschlecht > (int) Basis.Definitions.Geschlecht.IsUndefined && AngabenFamilienstandGueterstandOk()
                && CheckAngabenVerwandtschaftOk() && CheckGewillkuerteQuoteOk() && !CheckPersonDoppelt();
            // The result is also written to the work item state under the input-ok key before it
            // is returned.
            State["DORVAFEN.State.PersonDialogInputOk"] = canSave;
            return canSave;
        }

        /// <summary>
        /// Checked only in a Planfall. A missing numerator counts as 0 and a missing denominator as
        /// 1, and a denominator of 0 is rejected before the Bruch is built.
        /// </summary>
        private bool CheckGewillkuerteQuoteOk()
        {
            if (!IsPlanfall)
            {
                return true;
            }

            // For example, 3 and 4 give Bruch(3, 4), while empty fields give Bruch(0, 1); either
            // is then tested with Le(1).
            var z = GewillkuerteQuoteZaehler.GetValueOrDefault();
            int n = 1;

            if (GewillkuerteQuoteNenner != null)
            {
                n = (int)GewillkuerteQuoteNenner;
                if (n == 0) return false;
            }

            Bruch b = new Bruch(z, n);

            return b.Le(1);
        }

        private bool CheckAngabenVerwandtschaftOk()
        {
            return NullOrDifferent(IdGatte, IdVater) && 
                   NullOrDifferent(IdGatte, IdMutter) && 
                   NullOrDifferent(IdVater, IdMutter);
        }

        /// <summary>
        /// Ids of zero or below mean unset, so two unset slots never clash. Spouse 5 with father 5
        /// fails; spouse -1 with father -1 passes.
        /// </summary>
        private static bool NullOrDifferent(int value1, int value2)
        {
            return value1 <= 0 || value2 <= 0 ||
                   (value1 != value2);
        }

        private bool AngabenFamilienstandGueterstandOk()
        {
            // Non-owners always pass, and ledig passes. nichteheliche Lebensgemeinschaft and
            // verwitwet need a FamilienstandSeit date. verheiratet needs that date and a valid
            // regime. NichtZugewiesen, unbekannt and any other value fail.
            var valid = false;
            if (!IsEigentuemer)
            {
                return true;
            }
            switch ((Familienstand) Familienstand)
            {
                case Basis.Definitions.Familienstand.Ledig:
                    valid = true;
                    break;
                case Basis.Definitions.Familienstand.Geschieden:
                case Basis.Definitions.Familienstand.Verwitwet:
                    valid = FamilienstandSeit != null;
                    break;
                case Basis.Definitions.Familienstand.Verheiratet:
                    if (FamilienstandSeit != null)
                    {
                        valid = AngabenGueterstandOk();
                    }
                    break;
                case Basis.Definitions.Familienstand.IsUndefined:
                    break;
                case Basis.Definitions.Familienstand.IsUnknown:
                    break;
            }
            return valid;
        }

        /// <summary>
        /// The regime must be assigned and known and must have a date. Reading GueterstandSeit
        /// fills the date from FamilienstandSeit when empty, so for a married owner with a marriage
        /// date a chosen regime is enough.
        /// </summary>
        private bool AngabenGueterstandOk()
        {
            var valid = false;
            var gueterstand = (Gueterstand)Gueterstand;
            if (gueterstand != Basis.Definitions.Gueterstand.IsUndefined && gueterstand != Basis.Definitions.Gueterstand.IsUnknown)
            {
                valid = GueterstandSeit != null;
            }

            return valid;
        }

        /// <summary>
        /// Raises PropertyChanged directly with three fixed names, bypassing the key filter of
        /// OnPropertyChanged, after SetSDDFields has changed several fields at once.
        /// </summary>
        private void UpdateDataBindings()
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("Text"));
                PropertyChanged(this, new PropertyChangedEventArgs("SelectedValue"));
                PropertyChanged(this, new PropertyChangedEventArgs("Checked"));
            }
        }
        
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public void OnSavePerson()
        {
            if (OkEnabled)
            {
                try
                {
                    if (PersonSpeichernEvent != null)
                    {
                        PersonSpeichernEvent(this,
                                            new DataEventArgs<PersonAnlegenEventArgs>(new PersonAnlegenEventArgs
                                                {PersonDialogMaskenDaten = MaskenDaten, IsNeuanlage = true}));
                    }
                }
                catch (Exception ex)
                {
                    DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
                }
            }
        }

        /// <summary>
        /// Gets ISddAccess from the work item services and asks it for a guid through address
        /// browsing, passing Guid.Empty.
        /// </summary>
        internal void SetSDDFields()
        {
            var sddAccess = WorkItem.Services.Get<ISddAccess>();
            var guidAdressat = sddAccess.GetGuidFromAdressBrowsing(Guid.Empty);
            // The lookup and refresh run only when browsing returns a guid other than Guid.Empty.
            // Only the first address is used, and its setters also run the OK check. With an empty
            // list, name and birth date stay unchanged, but texts and bindings are still
            // refreshed.
            if (guidAdressat != Guid.Empty)
            {
                var adressen = sddAccess.GetExistingSddAdressatenFromBrowsing(guidAdressat);
                if (adressen.Count > 0)
                {
                    PersonName = adressen[0].Nachname;
                    PersonVorname = adressen[0].Vorname;
                    PersonGeburtsdatum = adressen[0].Geburtsdatum;
                }
                RefreshErrorMessages();
                UpdateDataBindings();
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        internal void OnPersonBeziehungChanged()
        {
        }
        #endregion
    }
}
