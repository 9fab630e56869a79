/*
 * Turns the person-edit screen into bindable properties over one shared data object, which is
 * looked up in the work item state under a fixed key on every access. Each setter writes through
 * to that object only when the value differs, raises a change notification and sets the dirty
 * flag. Every notification also re-runs RefreshErrorMessages, so the error texts follow each edit.
 * Choosing a father, mother or spouse clears the same person from the other two slots.
 * OnSavePerson publishes the edited data only when something changed and then clears the flag,
 * while a refresh subscription re-raises every property.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
   using System;
   using System.Collections.Generic;
   using System.ComponentModel;
   using System.Diagnostics.CodeAnalysis;

   using Torderel.DORVAFEN.Basis;
   using Torderel.DORVAFEN.Basis.Definitions;
   using Torderel.Framework;
   using Torderel.Framework.Diagnostics;
   using Torderel.Framework.Dataelements;
   using Torderel.Framework.EventModel;
   using Torderel.Framework.PresentationModel;


   /// <summary>
   /// Holds no copy of the person data: all values live in MaskenDaten, so several controllers or
   /// handlers reading the same state entry see each other's writes immediately.
   /// </summary>
   public sealed class PersonBearbeitenSmartpartController : Controller, INotifyPropertyChanged
   {
      #region Constants and Fields

      /// <summary>
      /// Backing field of OkEnabled; nothing in this class reads it except that property.
      /// </summary>
      private bool okEnabled;

      #endregion

      #region Events

      /// <summary>
      /// Raised through OnPropertyChanged and, for a few fixed names, directly from
      /// UpdateDataBindings.
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged;

      #endregion

      #region Public Methods

      /// <summary>
      /// Raises the notification and then recomputes all error texts, so every change runs the full
      /// validation; with no subscriber it returns early and validation is skipped as well.
      /// </summary>
      [SuppressMessage("Microsoft.Design", "CA1047:DoNotDeclareProtectedMembersInSealedTypes")]
      protected void OnPropertyChanged(string propertyName)
      {
         if (PropertyChanged == null)
            return;

         PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
         // Runs after subscribers have handled the event, so a handler reading an error text
         // during the event sees the value from the previous validation.
         RefreshErrorMessages();
      }

      /// <summary>
      /// Keeps a person from being both father and mother or father and spouse: after IdVater
      /// becomes 7, a mother or spouse id of 7 is reset to -1, meaning no selection.
      /// </summary>
      private void ResetDuplicatePersonOnVaterChanged()
      {
         // Writes go straight to MaskenDaten rather than through the IdMutter or IdGatte setters,
         // so the cleared slot raises no notification of its own and starts no further resets.
         if (IdVater == MaskenDaten.IdMutter)
         {
            MaskenDaten.IdMutter = -1;
         }
         if (IdVater == MaskenDaten.IdGatte)
         {
            MaskenDaten.IdGatte = -1;
         }
      }

      /// <summary>
      /// Same rule seen from the mother slot: an equal father or spouse id is reset to -1.
      /// </summary>
      private void ResetDuplicatePersonOnMutterChanged()
      {
         if (IdMutter == MaskenDaten.IdVater)
         {
            MaskenDaten.IdVater = -1;
         }
         if (IdMutter == MaskenDaten.IdGatte)
         {
            MaskenDaten.IdGatte = -1;
         }
      }

      /// <summary>
      /// Same rule seen from the spouse slot: an equal father or mother id is reset to -1.
      /// </summary>
      private void ResetDuplicatePersonOnGatteChanged()
      {
         if (IdGatte == MaskenDaten.IdVater)
         {
            MaskenDaten.IdVater = -1;
         }
         if (IdGatte == MaskenDaten.IdMutter)
         {
            MaskenDaten.IdMutter = -1;
         }
      }
      /// <summary>
      /// Returns null when there is no WorkItem or when the state entry is missing or of another
      /// type, because of the `as` cast; the null checks in the members below guard against exactly
      /// this.
      /// </summary>
      public IPersonBearbeitenMaskenDaten MaskenDaten
      {
         get
         {
            return WorkItem == null ? null : WorkItem.State["DORVAFEN.State.PersonBearbeitenMaskendaten"] as IPersonBearbeitenMaskenDaten;
         }
      }

      #endregion

      /// <summary>
      /// An empty property name tells INotifyPropertyChanged listeners that all properties may have
      /// changed, so bindings re-read every value and validation runs once.
      /// </summary>
      [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
      internal void AllPropertiesChanged()
      {
         OnPropertyChanged(string.Empty);
      }

      /// <summary>
      /// Returns -1 when no data object is available; CheckPersonDoppelt treats -1 as "matches no
      /// stored entry".
      /// </summary>
      [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "value")]
      public int DbIndex
      {
         get
         {
            if (MaskenDaten != null)
               return MaskenDaten.DbIndex;

            return -1;
         }

         private set
         {
         }
      }

      [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "value")]
      public bool IsEigentuemer
      {
         // False when there is no data object.
         get { return MaskenDaten != null && MaskenDaten.IsEigentuemer; }
         set
         {
         }
      }

      /// <summary>
      /// True only with a data object whose relationship id is neither -2 nor -1; both values count
      /// as "not a relative".
      /// </summary>
      public bool IsNotEigentuemer
      {
         get
         {
            return MaskenDaten != null &&
                   MaskenDaten.IdBeziehungZumEigentuemer != -2 &&
                   MaskenDaten.IdBeziehungZumEigentuemer != -1;
         }
      }

      [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "value")]
      [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
      public bool IsPlanfall
      {
         get
         {
            if (MaskenDaten != null)
               return MaskenDaten.IsPlanfall;

            return false;
         }
         set
         {
         }
      }

      /// <summary>
      /// Defaults to true when there is no data object; otherwise it is true only for a planning
      /// case whose person is not the owner.
      /// </summary>
      public bool IsWithAngabenErbschaft
      {
         get
         {
            if (MaskenDaten == null)
               return true;

            return (MaskenDaten.IsPlanfall && !MaskenDaten.IsEigentuemer);
         }
      }

      #region Properties


      public int Handle { get; set; }

      /// <summary>
      /// Notifies on every assignment, even when the value is unchanged.
      /// </summary>
      public bool OkEnabled
      {
         get { return okEnabled; }
         set
         {
            okEnabled = value;
            OnPropertyChanged(PropertyKey.OkEnabled);
         }
      }

      /// <summary>
      /// Enabled only for the value 2 exactly, whereas the "since" date below is enabled for 2 and
      /// every higher value.
      /// </summary>
      public bool GueterstandEnabled
      {
         get { return (Familienstand == 2); }
      }

      public bool FamilienstandSeitEnabled
      {
         get { return (Familienstand >= 2); }
      }

      [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public string PersonName
      {
         get { return MaskenDaten.PersonName; }
         set
         {
            Tracer.Verbose("Torderel.DORVAFEN.Presentation", "Personname set");

            // Prüfen ob Name aktualisiert werden muss
            if (MaskenDaten != null && value != MaskenDaten.PersonName)
            {
               // Dialogdaten aktualisieren
               Tracer.Verbose("Torderel.DORVAFEN.Presentation", "Personname wird geändert");
               // A change raises a notification, and through it a validation that includes the
               // duplicate check on name, first name and birth date.
               MaskenDaten.PersonName = value;

               // Änderung anzeigen
               OnPropertyChanged(PropertyKey.PersonName);

               IsDirty = true;
            }
         }
      }

      /// <summary>
      /// The error text properties are plain storage filled by RefreshErrorMessages; assigning them
      /// raises no notification, so bindings pick them up with the next change event.
      /// </summary>
      public string PersonNameErrorText { get; set; }

      [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public string PersonVorname
      {
         get { return MaskenDaten.PersonVorname; }
         set
         {
            // Marks the data dirty without raising a notification, so the duplicate check sees the
            // new first name only at the next notification or Check call.
            if (MaskenDaten.PersonVorname != value)
            {
               MaskenDaten.PersonVorname = value;
               IsDirty = true;
            }
         }
      }

      public DateTime? PersonGeburtsdatum
      {
         get { return MaskenDaten.PersonGeburtsdatum; }
         set
         {
            // Prüfen ob Geburtsdatum aktualisiert werden muss
            if (value != MaskenDaten.PersonGeburtsdatum)
            {
               // Dialogdaten aktualisieren
               MaskenDaten.PersonGeburtsdatum = value;

               // Änderung anzeigen
               OnPropertyChanged(PropertyKey.PersonBirthdate);

               IsDirty = true;
            }
         }
      }

      public string PersonBirthdateErrorText { get; set; }

      [Dataelement(30003, "Torderel.DORVAFEN.DEProjectInventory",
         NullText = "<keine Angabe>", NullValue = (short)-1, NullValueTypeName = "short")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public short Familienstand
      {
         get { return MaskenDaten.Familienstand; }
         set
         {
            // After the write, three notifications follow, because the two Enabled properties
            // derive from this value; each one revalidates, and RefreshErrorMessages then runs
            // once more.
            if (MaskenDaten != null && MaskenDaten.Familienstand != value)
            {
               MaskenDaten.Familienstand = value;

               // Änderung anzeigen
               OnPropertyChanged(PropertyKey.Familienstand);
               OnPropertyChanged(PropertyKey.GueterstandEnabled);
               OnPropertyChanged(PropertyKey.FamilienstandSeitEnabled);

               RefreshErrorMessages();

               IsDirty = true;
            }
         }
      }

      public string FamilienstandErrorText { get; set; }

      /// <summary>
      /// Returns null without a data object instead of dereferencing it.
      /// </summary>
      public DateTime? FamilienstandSeit
      {
         get { return (MaskenDaten == null) ? null : MaskenDaten.FamilienstandSeit; }
         set
         {
            if (MaskenDaten != null && MaskenDaten.FamilienstandSeit != value)
            {
               // Dialogdaten aktualisieren
               MaskenDaten.FamilienstandSeit = value;

               // Änderung anzeigen
               OnPropertyChanged(PropertyKey.FamilienstandSeit);

               IsDirty = true;
            }
         }
      }

      public string FamilienstandSeitErrorText { get; set; }

      [Dataelement(30004, "Torderel.DORVAFEN.DEProjectInventory",
         NullText = "<keine Angabe>", NullValue = (short)-1, NullValueTypeName = "short")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public short Gueterstand
      {
         get { return MaskenDaten.Gueterstand; }
         set
         {
            if (MaskenDaten != null && MaskenDaten.Gueterstand != value)
            {
               MaskenDaten.Gueterstand = value;

               // Änderung anzeigen
               OnPropertyChanged(PropertyKey.Gueterstand);

               IsDirty = true;
            }
         }
      }

      public string GueterstandErrorText { get; set; }

      /// <summary>
      /// The getter can write to MaskenDaten: it fills or raises the regime date so that it is
      /// never earlier than the marital-status date.
      /// </summary>
      public DateTime? GueterstandSeit
      {
         get
         {
            if (MaskenDaten != null)
            {
               // A missing regime date takes over the marital-status date, so a bound control
               // shows that date as a suggestion.
               if (MaskenDaten.GueterstandSeit == null)
               {
                  if (this.FamilienstandSeit != null)
                  {
                     MaskenDaten.GueterstandSeit = MaskenDaten.FamilienstandSeit;
                  }
               }

               // Example: if the marital-status date lies three years after the stored regime
               // date, the regime date is overwritten with the marital-status date and that date
               // is returned.
               if ((MaskenDaten.FamilienstandSeit != null) &&
                   (MaskenDaten.GueterstandSeit != null) &&
                   ((DateTime)MaskenDaten.FamilienstandSeit > (DateTime)MaskenDaten.GueterstandSeit))
               {
                  MaskenDaten.GueterstandSeit = MaskenDaten.FamilienstandSeit;
               }

               return MaskenDaten.GueterstandSeit;
            }

            return null;
         }
         set
         {
            // Compares the stored nullable date with the new nullable value before writing.
            if (MaskenDaten != null && MaskenDaten.GueterstandSeit != value)
            {
               MaskenDaten.GueterstandSeit = value;

               // Änderung anzeigen
               OnPropertyChanged(PropertyKey.GueterstandSeit);

               IsDirty = true;
            }
         }
      }

      public string GueterstandSeitErrorText { get; set; }

      [Dataelement(30005, "Torderel.DORVAFEN.DEProjectInventory",
         NullText = "<keine Angabe>", NullValue = (short)-1, NullValueTypeName = "short")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public short Geschlecht
      {
         get { return MaskenDaten.Geschlecht; }
         set
         {
            if (MaskenDaten != null && MaskenDaten.Geschlecht != value)
            {
               MaskenDaten.Geschlecht = value;

               // Änderung anzeigen
               OnPropertyChanged(PropertyKey.Geschlecht);
               IsDirty = true;
            }
         }
      }

      public string GeschlechtErrorText { get; set; }

      public string AngabenVerwandtschaftErrorText { get; set; }

      /// <summary>
      /// Option lists for the parent and spouse selectors come unchanged from the data object; only
      /// the fathers' list is guarded against a missing object.
      /// </summary>
      [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
      public BindingList<System.Collections.DictionaryEntry> PersonenListeVaeter
      {
         get { return MaskenDaten == null ? null : MaskenDaten.PersonenListeVaeter; }
      }

      /// <summary>
      /// -1 means no father chosen, and it is also returned when there is no data object.
      /// </summary>
      [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "value")]
      public int IdVater
      {
         get { return (MaskenDaten == null) ? -1 : MaskenDaten.IdVater; }
         set
         {
            if (MaskenDaten != null && MaskenDaten.IdVater != value)
            {
               MaskenDaten.IdVater = value;
               // The conflict reset runs after the write and before the notification, so the
               // validation triggered by the notification already sees the cleaned-up slots.
               ResetDuplicatePersonOnVaterChanged();

               // Änderung anzeigen
               OnPropertyChanged(PropertyKey.IdVater);
               IsDirty = true;
            }
         }
      }

      [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
      public BindingList<System.Collections.DictionaryEntry> PersonenListeMuetter
      {
         get { return MaskenDaten.PersonenListeMuetter; }
      }

      [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "value")]
      public int IdMutter
      {
         get { return (MaskenDaten == null) ? -1 : MaskenDaten.IdMutter; }
         set
         {
            if (MaskenDaten != null && MaskenDaten.IdMutter != value)
            {
               MaskenDaten.IdMutter = value;
               ResetDuplicatePersonOnMutterChanged();

               // Änderung anzeigen
               OnPropertyChanged(PropertyKey.IdMutter);
               IsDirty = true;
            }
         }
      }

      [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
      public BindingList<System.Collections.DictionaryEntry> PersonenListeGatten
      {
         get { return MaskenDaten.PersonenListeGatten; }
      }

      [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "value")]
      public int IdGatte
      {
         get { return (MaskenDaten == null) ? -1 : MaskenDaten.IdGatte; }
         set
         {
            if (MaskenDaten != null && MaskenDaten.IdGatte != value)
            {
               MaskenDaten.IdGatte = value;
               ResetDuplicatePersonOnGatteChanged();

               // Änderung anzeigen
               OnPropertyChanged(PropertyKey.IdGatte);
               IsDirty = true;
            }
         }
      }

      public int IdGatteAtStart { get; set; }

      /// <summary>
      /// Without a data object an empty dictionary is returned, so the duplicate check finds no
      /// match.
      /// </summary>
      public Dictionary<int, string> NamenListe
      {
         get { return (MaskenDaten == null) ? new Dictionary<int, string>() : MaskenDaten.NamenListe; }
      }

      [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
      public BindingList<System.Collections.DictionaryEntry> SpezielleBeziehungZumEigentuemerListe
      {
         get { return MaskenDaten == null ? null : MaskenDaten.SpezielleBeziehungZumEigentuemerListe; }
      }

      /// <summary>
      /// Always writes to the data object. Only a positive value is copied into
      /// IdBeziehungZumEigentuemer, which then notifies and marks dirty; zero or negative values
      /// change the special relation alone, silently.
      /// </summary>
      public short IdSpezielleBeziehungZumEigentuemer
      {
         get { return (MaskenDaten == null) ? (short)-1 : MaskenDaten.IdSpezielleBeziehungZumEigentuemer; }
         set
         {
            MaskenDaten.IdSpezielleBeziehungZumEigentuemer = value;
            if (value > 0)
            {
               IdBeziehungZumEigentuemer = value;
            }
         }
      }

      /// <summary>
      /// Several members such as IsNotEigentuemer derive from this id.
      /// </summary>
      public short IdBeziehungZumEigentuemer
      {
         get { return MaskenDaten.IdBeziehungZumEigentuemer; }
         set
         {
            if (MaskenDaten != null && MaskenDaten.IdBeziehungZumEigentuemer != value)
            {
               // The notification that follows uses an empty name, so every bound property is
               // re-read, including derived ones such as IsNotEigentuemer.
               MaskenDaten.IdBeziehungZumEigentuemer = value;

               // Änderung anzeigen
               OnPropertyChanged(string.Empty);

               IsDirty = true;
            }
         }
      }

      public string GewillkuerteQuoteErrorText { get; set; }

      /// <summary>
      /// The stored numerator 0 stands for "no chosen share"; the getter maps it to null so the
      /// field shows empty.
      /// </summary>
      [Dataelement(10, "Torderel.DORVAFEN.DEProjectInventory")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public int? GewillkuerteQuoteZaehler
      {
         get
         {
            if (MaskenDaten.GewillkuerteQuoteZaehler == 0)
            {
               return null;
            }

            return MaskenDaten.GewillkuerteQuoteZaehler;
         }
         set
         {
            // Counts as a change when a non-null value differs from the stored numerator, with a
            // stored null counted as 0, or when null replaces a stored non-null numerator.
            if (MaskenDaten != null
            && ((value != null && MaskenDaten.GewillkuerteQuoteZaehler.GetValueOrDefault() != value)
            || (value == null && MaskenDaten.GewillkuerteQuoteZaehler != null)))
            {
               // Null is stored as 0, for example clearing a stored 3 writes 0, which the getter
               // then returns as null.
               MaskenDaten.GewillkuerteQuoteZaehler = value.GetValueOrDefault();

               // Änderung anzeigen
               OnPropertyChanged(PropertyKey.GewillkuerteQuoteZaehler);

               IsDirty = true;
            }
         }
      }

      /// <summary>
      /// Reads as false whenever the person renounces, even if the stored flag is true; the setter
      /// writes the flag without a change check, notification or dirty flag.
      /// </summary>
      public bool IsErbeinsetzungGewillkuert
      {
         get
         {
            if (this.MaskenDaten == null)
            {
               return false;
            }

            return MaskenDaten.IsErbeinsetzungGewillkuert
                   && !MaskenDaten.IsAusschlagung;
         }
         set
         {
            MaskenDaten.IsErbeinsetzungGewillkuert = value;
         }
      }

      [Dataelement(10, "Torderel.DORVAFEN.DEProjectInventory")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public int? GewillkuerteQuoteNenner
      {
         get
         {
            // The denominator is shown only while a numerator is set; with numerator 0 it reads as
            // null whatever is stored.
            if (MaskenDaten.GewillkuerteQuoteZaehler == 0)
            {
               return null;
            }
            return (MaskenDaten == null) ? 1 : MaskenDaten.GewillkuerteQuoteNenner;
         }
         set
         {
            // Null input is ignored, so an existing denominator cannot be cleared through this
            // setter.
            if (MaskenDaten != null && value != null
               && MaskenDaten.GewillkuerteQuoteNenner.GetValueOrDefault() != value)
            {
               MaskenDaten.GewillkuerteQuoteNenner = value ?? 1;

               // Änderung anzeigen
               OnPropertyChanged(PropertyKey.GewillkuerteQuoteNenner);
               IsDirty = true;
            }
         }
      }

      public string GewillkuerteErrorText { get; set; }

      [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "value")]
      public bool IsLebend
      {
         get { return MaskenDaten.IsLebend; }
         set
         {
            if (MaskenDaten != null && MaskenDaten.IsLebend != value)
            {
               // Marks dirty without a notification, so no revalidation follows.
               MaskenDaten.IsLebend = value;
               IsDirty = true;
            }
         }
      }

      /// <summary>
      /// Renouncing drops any chosen share, which leaves numerator and denominator with the values
      /// 0 and 1.
      /// </summary>
      [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "value")]
      public bool IsAusschlagung
      {
         get { return MaskenDaten.IsAusschlagung; }
         set
         {
            if (MaskenDaten != null && MaskenDaten.IsAusschlagung != value)
            {
               MaskenDaten.IsAusschlagung = value;

               // Only the change to true resets the share; switching renunciation off leaves the
               // share at 0/1, so it has to be entered again.
               if (MaskenDaten.IsAusschlagung)
               {
                  MaskenDaten.GewillkuerteQuoteZaehler = 0;
                  MaskenDaten.GewillkuerteQuoteNenner = 1;
               }

               // Änderung anzeigen
               OnPropertyChanged(PropertyKey.IsAusschlagung);

               IsDirty = true;
            }
         }
      }

      /// <summary>
      /// Falls back to KeinVerzicht without a data object; a change marks dirty but raises no
      /// notification.
      /// </summary>
      [Dataelement(30061, "Torderel.DORVAFEN.DEProjectInventory")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public ArtErbverzicht ArtVerzicht
      {
         get { return MaskenDaten == null ? ArtErbverzicht.KeinVerzicht : MaskenDaten.ArtVerzicht; }
         set
         {
            if (MaskenDaten != null && MaskenDaten.ArtVerzicht != value)
            {
               MaskenDaten.ArtVerzicht = value;

               IsDirty = true;
            }
         }
      }

      /// <summary>
      /// Marks dirty without a notification, so no revalidation follows.
      /// </summary>
      public bool IsPflichtteilsverzicht
      {
         get { return MaskenDaten.IsPflichtteilsverzicht; }
         set
         {
            if (MaskenDaten != null && MaskenDaten.IsPflichtteilsverzicht != value)
            {
               MaskenDaten.IsPflichtteilsverzicht = value;

               IsDirty = true;
            }
         }
      }

      /// <summary>
      /// Set by setters only when a value actually changes, and cleared only by OnSavePerson after
      /// the save event was raised.
      /// </summary>
      private bool IsDirty;

      /// <summary>
      /// Speichert den letzten Bearbeiter.
      /// </summary>
      public string LetzterBearbeiter { get; set; }

      /// <summary>
      /// Speichert die GUID des letzten Central-Clients.
      /// </summary>
      public Guid CentralClientGuid { get; set; }

      #endregion

      #region Public Methods

      #region PropertyChanged-Eventhandling

      /// <summary>
      /// Converts the text typed by the user: an empty or unparsable entry such as "abc" becomes
      /// null, which RefreshErrorMessages then reports as a missing birth date.
      /// </summary>
      [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
      internal void CheckPersonBirthdate(string input)
      {
         DateTime temp;

         // TryParse and Parse both use the current culture, so the accepted date formats follow
         // the user's regional settings.
         if (String.IsNullOrEmpty(input) || !DateTime.TryParse(input, out temp))
            PersonGeburtsdatum = null;
         else
            PersonGeburtsdatum = DateTime.Parse(input);

         RefreshErrorMessages();
      }

      [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
      internal void CheckGeschlecht(short input)
      {
         this.Geschlecht = input;
         RefreshErrorMessages();
      }

      [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
      internal void CheckFamilienStand(short input)
      {
         this.Familienstand = input;
         RefreshErrorMessages();
      }

      /// <summary>
      /// Same conversion for the marital-status date: an empty or unparsable entry becomes null.
      /// </summary>
      [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
      internal void CheckFamilienstandSeit(string input)
      {
         DateTime temp;

         if (String.IsNullOrEmpty(input) || !DateTime.TryParse(input, out temp))
         {
            this.FamilienstandSeit = null;
         }
         else
         {
            this.FamilienstandSeit = DateTime.Parse(input);
         }
         RefreshErrorMessages();
      }

      [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
      internal void CheckGueterstand(short input)
      {
         this.Gueterstand = input;
         RefreshErrorMessages();
      }

      /// <summary>
      /// Same conversion for the regime date; the GueterstandSeit getter then raises it to the
      /// marital-status date when it is earlier.
      /// </summary>
      [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
      internal void CheckGueterstandSeit(string input)
      {
         DateTime temp;

         if (String.IsNullOrEmpty(input) || !DateTime.TryParse(input, out temp))
         {
            this.GueterstandSeit = null;
         }
         else
         {
            this.GueterstandSeit = DateTime.Parse(input);
         }
         RefreshErrorMessages();
      }

      /// <summary>
      /// Recomputes every error text from the current values; an empty string means the field is
      /// valid.
      /// </summary>
      internal void RefreshErrorMessages()
      {
         PersonNameErrorText = (string.IsNullOrEmpty(PersonName)) ? "Geben Sie den Namen einer Person an." : string.Empty;

         // The duplicate check runs only when a name is present, so a missing name always shows
         // the "missing name" text rather than the duplicate text.
         if (string.IsNullOrEmpty(PersonNameErrorText))
         {
            PersonNameErrorText = CheckPersonDoppelt() ? "Eine Person mit demselben Namen, Vornamen und Geburtsdatum existiert bereits." : string.Empty;
         }

         PersonBirthdateErrorText = PersonGeburtsdatum == null ? "Geben Sie das Geburtsdatum der Person an." : string.Empty;
         // -1 is the null value declared in the Dataelement attribute, so "<keine Angabe>" counts
         // as missing.
         GeschlechtErrorText = Geschlecht < 0 ? "Es fehlt die Geschlechtsangabe." : string.Empty;

         // Marital status and property regime texts are recomputed only for the owner; for anyone
         // else they keep whatever values they last had.
         CheckFamilienstandGueterstand();

         // The share check is delegated to PersonAngabenValidation, which receives the nullable
         // values the getters return, so no chosen share means both arguments are null.
         GewillkuerteQuoteErrorText = PersonAngabenValidation.CheckGewillkuerteQuoteOk(GewillkuerteQuoteZaehler, GewillkuerteQuoteNenner)
            ? string.Empty
            : "Die gewillkürte Quote muss kleiner oder gleich 1 sein.";

         // Unset ids (zero or below) never count as a clash; see NullOrDifferent.
         AngabenVerwandtschaftErrorText = CheckAngabenVerwandtschaftOk()
            ? string.Empty
            : "Vater, Mutter und Gatte können nicht identisch sein.";
      }

      /// <summary>
      /// The Familienstand and Gueterstand values are cast to their enums before they are passed to
      /// PersonAngabenValidation, which returns the text for each field.
      /// </summary>
      private void CheckFamilienstandGueterstand()
      {
         if (this.IsEigentuemer)
         {
            this.FamilienstandErrorText =
               FamilienstandGueterstandValidation.CheckFamilienstand((Familienstand)this.Familienstand);
            this.FamilienstandSeitErrorText =
               FamilienstandGueterstandValidation.CheckFamilienstandSeit((Familienstand)this.Familienstand, this.FamilienstandSeit);
            this.GueterstandErrorText =
               FamilienstandGueterstandValidation.CheckGueterstand((Familienstand)this.Familienstand, (Gueterstand)this.Gueterstand);
            this.GueterstandSeitErrorText =
               FamilienstandGueterstandValidation.CheckGueterstandSeit(
                  (Familienstand)this.Familienstand, (Gueterstand)this.Gueterstand, this.GueterstandSeit);
         }
      }

      #endregion

      /// <summary>
      /// A duplicate needs the name and the birth date; the first name may be empty.
      /// </summary>
      private bool CheckPersonDoppelt()
      {
         bool personDoppelt = false;

         if (!string.IsNullOrEmpty(PersonName))
         {
            if (PersonGeburtsdatum != null)
            {
               // The name, first name and birth date are formatted into one string so they can be
               // compared with the entries of NamenListe.
               string comparePersonName =
                  QuotenPerson.FormatPersonVornameNameGeburtsdatum(PersonName, PersonVorname, (DateTime)PersonGeburtsdatum);
               foreach (var namenItem in NamenListe)
               {
                  // The ordinal comparison is exact and case-sensitive, so entries that differ
                  // only in letter case do not count as duplicates.
                  if (string.Compare(namenItem.Value, comparePersonName, StringComparison.Ordinal) == 0)
                  {
                     // The entry stored under this person's own DbIndex is skipped; with DbIndex
                     // -1 every match counts, because no key is exempt.
                     if (namenItem.Key != DbIndex || DbIndex == -1)
                     {
                        personDoppelt = true;
                     }
                  }
               }
            }
         }
         return personDoppelt;
      }

      #region Internal Methods

      [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
      [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
      internal void SaveMaskenDaten()
      {
      }

      #endregion

      #region Dialogpartner Events

      /// <summary>
      /// The attribute registers the event under the reload topic with global scope, so subscribers
      /// outside this work item receive it.
      /// </summary>
      [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      [EventPublication("topic://DORVAFEN.Event.PersonenReload", PublicationScope.Global)]
      public event EventHandler<EventArgs> PersonenReload;

      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      [SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
      public void FirePersonenReload()
      {
         try
         {
            // Copying the delegate first means a handler removed between the null check and the
            // call cannot cause a null invocation.
            var d = PersonenReload;
            if (d != null)
            {
               d(this, new EventArgs());
            }
         }
         catch (Exception ex)
         {
            // A handler failure is traced and shown but not rethrown, so the caller carries on.
            DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
         }
      }

      [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
      private bool CheckOkEnabled()
      {
         RefreshErrorMessages();
         return true;
      }

      /// <summary>
      /// True unless two of father, mother and spouse hold the same positive id.
      /// </summary>
      private bool CheckAngabenVerwandtschaftOk()
      {
         return NullOrDifferent(IdGatte, IdVater) && NullOrDifferent(IdGatte, IdMutter) &&
                NullOrDifferent(IdVater, IdMutter);
      }

      private static bool NullOrDifferent(int value1, int value2)
      {
         // Example: (5, 5) gives false, while (-1, -1), (0, 0) and (5, 7) give true.
         return value1 <= 0 || value2 <= 0 || value1 != value2;
      }

      #region UI-Update

      /// <summary>
      /// Raises notifications under the binding property names Text, SelectedValue and Checked
      /// directly, bypassing OnPropertyChanged, so no validation runs.
      /// </summary>
      [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
      [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
      [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
      private void UpdateDataBindings()
      {
         if (PropertyChanged != null)
         {
            PropertyChanged(this, new PropertyChangedEventArgs("Text"));
            PropertyChanged(this, new PropertyChangedEventArgs("SelectedValue"));
            PropertyChanged(this, new PropertyChangedEventArgs("Checked"));
         }
      }

      #endregion

      /// <summary>
      /// The attribute publishes this event globally under the save topic; its arguments carry the
      /// data object itself.
      /// </summary>
      [EventPublication("topic://DORVAFEN.Event.PersonSpeichernNachBearbeiten", PublicationScope.Global)]
      public event EventHandler<DataEventArgs<PersonSpeichernNachBearbeitenEventArgs>> PersonSpeicherNachBearbeitenEvent;

      [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
      [SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "ex")]
      [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      public void OnSavePerson()
      {
         using (Tracer.TraceMethod("Torderel.DORVAFEN.Presentation", this))
         {
            try
            {
               // Without a change since the last save nothing is published, so saving twice in a
               // row raises the event once.
               if (IsDirty)
               {
                  var d = PersonSpeicherNachBearbeitenEvent;
                  // The arguments are built even when no one subscribes; only raising the event
                  // depends on a subscriber.
                  var e = new DataEventArgs<PersonSpeichernNachBearbeitenEventArgs>(new PersonSpeichernNachBearbeitenEventArgs { PersonBearbeitenMaskenDaten = this.MaskenDaten });

                  if (d != null)
                  {
                     d(this, e);
                  }

                  // Reached only when no handler threw; after an exception the catch block runs
                  // instead and the data stays dirty, so the next save publishes again.
                  IsDirty = false;
               }
            }
            catch (Exception ex)
            {
               // The exception is shown and swallowed, so callers of OnSavePerson never see it.
               DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
            }
         }
      }

      /// <summary>
      /// The subscription asks for delivery on the user interface thread, where bindings may be
      /// refreshed.
      /// </summary>
      [EventSubscription("topic://DORVAFEN.Event.RefreshQuotenpersonBearbeitenDaten", ThreadOption.UserInterface)]
      public void OnRefreshQuotenpersonenMaskenDaten(object sender, EventArgs e)
      {
         try
         {
            // Re-reads every property and revalidates, after the shared data were changed
            // elsewhere.
            AllPropertiesChanged();
         }
         catch (Exception ex)
         {
            DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
            // Unlike the other handlers, this one rethrows after showing the error, so the
            // exception reaches the publisher.
            throw;
         }
      }

      #endregion

      #endregion

      #region Nested types

      /// <summary>
      /// Names passed to OnPropertyChanged; a binding is refreshed only when its property name
      /// matches the name raised.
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
         public const string IdVater = "IdVater";
         public const string IdMutter = "IdMutter";
         public const string IdGatte = "IdGatte";
         public const string GewillkuerteQuoteZaehler = "GewillkuerteQuoteZaehler";
         public const string GewillkuerteQuoteNenner = "GewillkuerteQuoteNenner";
         public const string IsAusschlagung = "IsAusschlagung";
         public const string FamilienstandSeitEnabled = "FamilienstandSeitEnabled";
         public const string GueterstandEnabled = "GueterstandEnabled";
         public const string OkEnabled = "OkEnabled";
      }

      #endregion
   }
}
