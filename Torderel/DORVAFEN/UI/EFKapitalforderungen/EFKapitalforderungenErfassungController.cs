/*
 * Exposes the current capital-receivable entry to the entry screen as bindable properties. Every
 * property except IdRecSet and IsDirty reads and writes straight through MaskenDaten, which is
 * looked up in the parent work item's State on each access, so when the workflow puts another
 * entry under that key the properties show it without being rebound. Setters raise PropertyChanged
 * with the property name; the per-field error texts are filled only by the ErrorHandling part.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Dataelements;
using Torderel.Framework.WorkItemModel;
using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.EFKapitalforderungen;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.UI.EFKapitalforderungen
{
   /// <summary>
   /// Klasse zur Ergänzung der Oberfläche zum Bearbeiten der KAPF.
   /// </summary>
   public sealed partial class EFKapitalforderungenErfassungController : DORVAFENEinzelerfassungController, IEFKapitalforderungenErfassungMaskenDaten
   {
     /// <summary>
     /// Art des Gegenstandes des gebundenen Datensatzes.
     /// </summary>
     public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
     {
       get { return this.MaskenDaten.ArtGegenstand; }
     }

      //--------------------------------------------------------------------
      // Membervariablen
      private IEFKapitalforderungenValidation validationService;

      /// <summary>
      /// Liefert die Datenbasis der Oberfläche
      /// des Workitems feach aus dem State
      /// </summary>
      /// <value>Die Datenbasis der Oberfläche</value>
      public IEFKapitalforderungenErfassungMaskenDaten MaskenDaten
      {
         // Returns null when the key is empty or holds another type, and then every delegating
         // property throws NullReferenceException; the parent must have stored the entry before
         // the screen binds.
         get { return WorkItem.Parent.State[Globals.StateKeys.EFKapitalforderungenErfassungMaskenDaten] as IEFKapitalforderungenErfassungMaskenDaten; }
      }

      /// <summary>
      /// Resolved from the work item's Services on first use and cached in the field.
      /// </summary>
      public IEFKapitalforderungenValidation ValidationService
      {
         get
         {
            if (validationService == null)
               validationService = WorkItem.Services.Get<IEFKapitalforderungenValidation>();
            return validationService;
         }
      }

      /// <summary>
      /// Error texts for binding; set only by RefreshErrorWarningInfoProviderMessages.
      /// </summary>
      public string BezeichnungError { get; private set; }

      /// <summary>
      /// Holds the text computed from Verkehrswert.
      /// </summary>
      public string NennwertError { get; private set; }

      public string SteuerwertError { get; private set; }

      /// <summary>
      /// Default Constructor
      /// </summary>
      [InjectionConstructor]
      public EFKapitalforderungenErfassungController()
      {

      }

      /// <summary>
      /// Lfd. Nr. für den Gegenstand des aktuellen Datenstands
      /// </summary>
      public Int32 IdGegenstand
      {
         get { return MaskenDaten.IdGegenstand; }
         set
         {
            MaskenDaten.IdGegenstand = value;
            // The value is stored in the State entry before PropertyChanged is raised, so handlers
            // already read the new value.
            OnPropertyChanged("IdGegenstand");
         }
      }

      /// <summary>
      /// Lfd. Nr. des EFAllgemeinMaskenDatenen Records
      /// </summary>
      public Int32 IdRecSet { get; set; }

      /// <summary>
      /// Änderung an Daten im Dialog vorhanden?
      /// </summary>
      public Boolean IsDirty { get; set; }

      /// <summary>
      /// Bezeichnung
      /// </summary>
      [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public String Bezeichnung
      {
         get { return MaskenDaten.Bezeichnung; }
         set
         {
            MaskenDaten.Bezeichnung = value;
            OnPropertyChanged("Bezeichnung");
            // Bezeichnung is the one property whose setter also calls FireEnableListButtons.
            FireEnableListButtons();
         }
      }

      /// <summary>
      /// Schuldner
      /// </summary>
      [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public String Schuldner
      {
         get { return MaskenDaten.Schuldner; }
         set
         {
            MaskenDaten.Schuldner = value;
            OnPropertyChanged("Schuldner");
         }
      }

      [Dataelement(30016, "Torderel.DORVAFEN.DEProjectInventory")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public ArtDerForderung ArtDerForderung
      {
         get { return MaskenDaten.ArtDerForderung; }
         set
         {
            MaskenDaten.ArtDerForderung = value;
            OnPropertyChanged("ArtDerForderung");
         }
      }

      [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public Decimal? Verkehrswert
      {
         get { return MaskenDaten.Verkehrswert; }
         set
         {
            MaskenDaten.Verkehrswert = value;
            // Setting Verkehrswert does not copy it into Steuerwert; that happens only through
            // EingabeNachSteuerwertUebernehmen.
            OnPropertyChanged("Verkehrswert");
         }
      }

      [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public Decimal? Steuerwert
      {
         // Steuerwert is also what RefreshErrorWarningInfoProviderMessages validates and what
         // EingabeNachNennwertUebernehmen copies into Verkehrswert.
         get { return MaskenDaten.Steuerwert; }
         set
         {
            MaskenDaten.Steuerwert = value;
            OnPropertyChanged("Steuerwert");
         }
      }

      [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public Decimal? SteuerwertBerechnet
      {
         // SteuerwertBerechnet is held separately from Steuerwert; neither setter changes the
         // other.
         get { return MaskenDaten.SteuerwertBerechnet; }
         set
         {
            MaskenDaten.SteuerwertBerechnet = value;
            OnPropertyChanged("SteuerwertBerechnet");
         }
      }

      [Dataelement(30037, "Torderel.DORVAFEN.DEProjectInventory")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public Decimal? NochNichtGutgeschriebeneZinsen
      {
         get { return MaskenDaten.NochNichtGutgeschriebeneZinsen; }
         set
         {
            MaskenDaten.NochNichtGutgeschriebeneZinsen = value;
            OnPropertyChanged("NochNichtGutgeschriebeneZinsen");
         }
      }
   }
}
