/*
 * Exposes the fields of the special-expense entry mask as bindable properties that read and write
 * a mask-data record kept in the parent work item's state, so the record outlives this controller
 * instance. Each setter writes through to that record and then raises a change notification by
 * property name, and setting Bezeichnung also calls FireEnableListButtons.
 * RefreshErrorProviderMessage derives the error texts for the two mandatory fields from the
 * current values.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework;
using Torderel.Framework.Dataelements;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

using Torderel.DORVAFEN.UI.EFAllgemein;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFBesAufwendungen;
using Torderel.DORVAFEN.UI.EFAndVermaechtnisse;

namespace Torderel.DORVAFEN.UI.EFBesAufwendungen
{
	/// <summary>
	/// Controller für die Erfassung von Besonderen Aufwendungen.
	/// </summary>
	public sealed class EFBesAufwendungenErfassungController : DORVAFENEinzelerfassungController, IEFCommonData, IEFBesAufwendungenErfassungController
	{
		/// <summary>
		/// Art des Gegenstandes des gebundenen Datensatzes.
		/// </summary>
		public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
		{
			get { return this.MaskenDaten.ArtGegenstand; }
		}

		#region Properties

		/// <summary>
		/// Wert des Aktuellen BesondereAufwendungen-Maskendaten Satzes
		/// </summary>
		public IEFBesAufwendungenMaskenDaten MaskenDaten
		{
			// The record is looked up anew on every access. The as cast yields null when the state
			// entry is absent or of another type, so the entry must be in place before any
			// property below is read or set, or they throw NullReferenceException.
			get { return WorkItem.Parent.State["DORVAFEN.State.EFBesAufwendungenErfassungMaskenDaten"] as IEFBesAufwendungenMaskenDaten; }
		}
		
		#region State: EFCommonData

		/// <summary>
		/// aus State
		/// </summary>
		public int IdGegenstand
		{
			get { return MaskenDaten.IdGegenstand; }
			set
			{
				// The value is stored first and then announced, so listeners that read the
				// property see the new value.
				MaskenDaten.IdGegenstand = value;

				OnPropertyChanged("IdGegenstand");
			}
		}
		
		/// <summary>
		/// Id des Datensatzes
		/// </summary>
		public int IdRecSet { get; set; }

		/// <summary>
		/// aus State
		/// </summary>
		[Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public string Bezeichnung
		{
			get { return MaskenDaten.Bezeichnung; }
			set
			{
				MaskenDaten.Bezeichnung = value;

				OnPropertyChanged("Bezeichnung");
				// Only the description setter makes this extra call; the value setters only
				// notify.
				FireEnableListButtons();
			}
		}

		/// <summary>
		/// Kennzeichen für geänderte Daten
		/// </summary>
		public bool IsDirty { get; set; }

        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Nullable<decimal> Steuerwert
        {
            get { return MaskenDaten.Steuerwert; }
            set
            {
                MaskenDaten.Steuerwert = value;
                OnPropertyChanged("Steuerwert");
            }
        }

        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Nullable<decimal> Verkehrswert
        {
            get { return MaskenDaten.Verkehrswert; }
            set
            {
                MaskenDaten.Verkehrswert = value;
                OnPropertyChanged("Verkehrswert");
            }
        }
        
		#endregion State: EFCommonData

		/// <summary>
		/// Fehlertext zur Bezeichnung
		/// </summary>
		public string BezeichnungError { get; set; }
        /// <summary>
        /// RefreshErrorProviderMessage fills this, and an empty string means the tax value is set.
        /// </summary>
        public string SteuerwertError { get; set; }

        #endregion Properties

        #region Methods

        internal void RefreshErrorProviderMessage()
        {
            // Null and empty strings both count as missing, while a description made only of
            // spaces passes.
            BezeichnungError = string.IsNullOrEmpty(Bezeichnung) ?
                "Geben Sie eine Bezeichnung ein." :
                string.Empty;
            // A null decimal? gives an empty string from ToString, so the message appears only
            // when no tax value is set. A value of 0 gives "0" and passes. Verkehrswert is not
            // checked here.
            SteuerwertError = string.IsNullOrEmpty(Steuerwert.ToString()) ?
                "Geben Sie einen Wert ein." :
                string.Empty;
        }

        #endregion Methods
    }
}
