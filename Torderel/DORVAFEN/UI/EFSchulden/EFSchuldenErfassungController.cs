/*
 * Binds the debts entry mask to whichever record the parent work item currently holds in state.
 * Every property reads and writes straight through to that record and raises a change notification
 * for its view. Setting the nominal value also sets the tax value. RefreshErrorProviderMessages
 * fills or clears the per-field error texts.
 */
namespace Torderel.DORVAFEN.UI.EFSchulden
{
   using System;
   using System.ComponentModel;
   using System.Runtime.CompilerServices;
   using Torderel.DORVAFEN.EFAllgemein;
   using Torderel.DORVAFEN.Srv.EFSchulden;
   using Torderel.DORVAFEN.UI.EFAllgemein;
   using Torderel.Framework.Dataelements;
   using Torderel.Framework.Diagnostics;

   public sealed class EFSchuldenErfassungController : DORVAFENEinzelerfassungController, IEFSchuldenErfassungMaskenDaten
   {
     /// <summary>
     /// Art des Gegenstandes des gebundenen Datensatzes.
     /// </summary>
     public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
     {
       get { return this.MaskenDaten.ArtGegenstand; }
     }

      #region Service

      private IEFSchuldenValidation validationService;

      public IEFSchuldenValidation ValidationService
      {
         get
         {
            if (this.validationService == null)
            {
               // Resolved from the work item's services on first access and cached afterwards.
               this.validationService = this.WorkItem.Services.Get<IEFSchuldenValidation>();
            }
            return this.validationService;
         }
      }

      #endregion Service

      private IEFSchuldenErfassungMaskenDaten MaskenDaten
      {
         // Looked up again on every access, so the properties follow the parent state when it
         // switches to another record. The entry must hold an IEFSchuldenErfassungMaskenDaten
         // before any property is used.
         get { return this.WorkItem.Parent.State[Globals.StateKeys.EFSchuldenErfassungMaskenDaten] as IEFSchuldenErfassungMaskenDaten; }
      }


      [DataelementAttribute(20, "Torderel.DORVAFEN.DEProjectInventory")]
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
            this.OnPropertyChanged("Bezeichnung");
            // Only the description setter also calls FireEnableListButtons.
            this.FireEnableListButtons();
         }
      }

      [DataelementAttribute(30014, "Torderel.DORVAFEN.DEProjectInventory")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public decimal? Steuerwert
      {
         get
         {
            return MaskenDaten.Steuerwert;
         }
         set
         {
            MaskenDaten.Steuerwert = value;

            this.OnPropertyChanged("Steuerwert");
         }
      }

      [DataelementAttribute(30014, "Torderel.DORVAFEN.DEProjectInventory")]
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
            // The tax value follows the nominal value. Entering 5000 sets both to 5000, but only
            // Verkehrswert is announced as changed.
            this.MaskenDaten.Steuerwert = value;

            this.OnPropertyChanged("Verkehrswert");
         }
      }

      [DataelementAttribute(20, "Torderel.DORVAFEN.DEProjectInventory")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public string Beschreibung
      {
         get
         {
            return this.MaskenDaten.Beschreibung;
         }
         set
         {
            this.MaskenDaten.Beschreibung = value;

            this.OnPropertyChanged("Beschreibung");
         }
      }

      [DataelementAttribute(20, "Torderel.DORVAFEN.DEProjectInventory")]
      [TypeConverter(typeof(DataelementValueTypeConverter))]
      public string Glaeubiger
      {
         get
         {
            return this.MaskenDaten.Glaeubiger;
         }
         set
         {
            this.MaskenDaten.Glaeubiger = value;

            this.OnPropertyChanged("Glaeubiger");
         }
      }

      #region IEFCostumEinzelerfassungMaskenDaten Members

      /// <summary>
      /// The error texts live only on the controller. VerkehrswertError is never set in this class.
      /// </summary>
      public string BezeichnungError { get; set; }

      public string WertAmStichtagError { get; set; }

      public string VerkehrswertError { get; set; }

      public int IdGegenstand
      {
         get
         {
            return this.MaskenDaten.IdGegenstand;
         }
         set
         {
            this.MaskenDaten.IdGegenstand = value;
            this.OnPropertyChanged("IdGegenstand");
         }
      }

      /// <summary>
      /// IdRecSet and IsDirty are kept on the controller and, unlike IdGegenstand, are not
      /// forwarded to the record.
      /// </summary>
      public int IdRecSet { get; set; }

      public bool IsDirty { get; set; }

      #endregion

      /// <summary>
      /// With clear set, it empties the description and value errors and returns. Otherwise it
      /// recomputes both from the current record.
      /// </summary>
      internal void RefreshErrorProviderMessages(bool clear = false)
      {
            if (clear)
            {
                this.BezeichnungError = String.Empty;
                this.WertAmStichtagError = String.Empty;

                return;
            }
            this.BezeichnungError = String.IsNullOrEmpty(this.Bezeichnung) ? "Geben Sie eine Bezeichnung ein." : String.Empty;
            
            // An empty nullable decimal turns into an empty string, so a missing tax value gives
            // the message, while 0 turns into "0" and passes.
            this.WertAmStichtagError = String.IsNullOrEmpty(this.Steuerwert.ToString()) ? "Geben Sie einen Wert ein." : String.Empty;
      }
   }
}
