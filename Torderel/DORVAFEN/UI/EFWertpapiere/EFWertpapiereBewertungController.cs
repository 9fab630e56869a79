/*
 * Binds the valuation inputs for discount papers (issue value, yield and term in years, months and
 * days) to a record kept in the parent work item's state. Every property reads and writes straight
 * through MaskenDaten, which looks that record up again on each access, and each setter then
 * raises a change notification. RefreshErrorWarningInfoProviderMessages either clears the five
 * error texts or fills them from the validation service. That service is fetched from the work
 * item's services on first use and then reused. The state entry must hold an
 * IEFWertpapiereErfassungMaskenDaten before any value property or the refresh is used; otherwise
 * MaskenDaten is null and the access throws a NullReferenceException.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using Torderel.DORVAFEN.EFWertpapiere;
using Torderel.Framework.Dataelements;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.UI.EFWertpapiere
{
    /// <summary>
    /// Klasse EFWertpapiereBewertungController
    /// </summary>
    public sealed class EFWertpapiereBewertungController : DORVAFENEinzelerfassungController, IEFDiskontpapiereDaten
    {
        /// <summary>
        /// Stays null until ValidationService is first read, which fetches the service and keeps it
        /// here for every later call.
        /// </summary>
        private IEFWertpapiereValidation validationService;

        /// <summary>Tritt ein, wenn ein Property geändert wird.</summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets the <see cref="Torderel.DORVAFEN.EFWertpapiere.IEFDiskontpapiereDaten"/> from the <see cref="MaskenDaten"/>.
        /// </summary>
        /// <value>
        /// The <see cref="Torderel.DORVAFEN.EFWertpapiere.IEFDiskontpapiereDaten"/>.
        /// </value>
        public IEFDiskontpapiereDaten MaskenDaten => (WorkItem.Parent.State["DORVAFEN.State.EFWertpapiereErfassungMaskenDaten"] as IEFWertpapiereErfassungMaskenDaten)?.GetBewertungMaskenDaten();

        /// <summary>
        /// Gets the validation service
        /// </summary>
        /// <value>
        /// The validation service.
        /// </value>
        public IEFWertpapiereValidation ValidationService => validationService ?? (validationService = WorkItem.Services.Get<IEFWertpapiereValidation>());
        
        /// <summary>
        /// Gets or sets the ausgabewert error.
        /// </summary>
        /// <value>
        /// The ausgabewert error.
        /// </value>
        public string AusgabewertError
        {
            // Plain auto-property without change notification; in this class it is set only by
            // RefreshErrorWarningInfoProviderMessages, which leaves it empty or sets it to the
            // service's text for the issue value.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the emissionsrendite error.
        /// </summary>
        /// <value>
        /// The emissionsrendite error.
        /// </value>
        public string EmissionsrenditeError
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the laufzeit error.
        /// </summary>
        /// <value>
        /// The laufzeit error.
        /// </value>
        public string LaufzeitError
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the anzahl monate error.
        /// </summary>
        /// <value>
        /// The anzahl monate error.
        /// </value>
        public string AnzahlMonateError
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the anzahl tage error.
        /// </summary>
        /// <value>
        /// The anzahl tage error.
        /// </value>
        public string AnzahlTageError
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the dat aenderung.
        /// </summary>
        /// <value>
        /// The dat aenderung.
        /// </value>
        public DateTime? DatAenderung
        {
            get
            {
                // Reads from the record on every call, so any change made directly to the record
                // in state is visible here at once.
                return MaskenDaten.DatAenderung;
            }
            set
            {
                // The value is stored before the notification is raised, so listeners that read
                // the property in response already see the new value.
                MaskenDaten.DatAenderung = value;
                OnPropertyChanged("DatAenderung");
            }
        }

        /// <summary>
        /// Ausgabewert
        /// </summary>
        [Dataelement(30037, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Ausgabewert
        {
            get
            {
                return MaskenDaten.Ausgabewert;
            }
            set
            {
                // A null value is passed through unchanged, so clearing the field empties the
                // stored issue value as well.
                MaskenDaten.Ausgabewert = value;
                OnPropertyChanged("Ausgabewert");
            }
        }

        /// <summary>
        /// Emissionsrendite in Prozent
        /// </summary>
        [Dataelement(30038, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Emissionsrendite
        {
            get
            {
                return MaskenDaten.Emissionsrendite;
            }
            set
            {
                // The percentage is stored as entered, for example 4.5 for 4.5 percent, because no
                // conversion happens in this setter.
                MaskenDaten.Emissionsrendite = value;
                OnPropertyChanged("Emissionsrendite");
            }
        }

        /// <summary>
        /// Anzahl der Jahre
        /// </summary>
        [Dataelement(30009, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public short? AnzahlJahre
        {
            get
            {
                return MaskenDaten.AnzahlJahre;
            }
            set
            {
                // Years, months and days together make up the term and are validated jointly for
                // LaufzeitError.
                MaskenDaten.AnzahlJahre = value;
                OnPropertyChanged("AnzahlJahre");
            }
        }

        /// <summary>
        /// Anzahl der Monate (30 Tage)
        /// </summary>
        [Dataelement(30041, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public short? AnzahlMonate
        {
            get
            {
                return MaskenDaten.AnzahlMonate;
            }
            set
            {
                MaskenDaten.AnzahlMonate = value;
                OnPropertyChanged("AnzahlMonate");
            }
        }

        /// <summary>
        /// Anzahl der Tage
        /// </summary>
        [Dataelement(30040, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public short? AnzahlTage
        {
            get
            {
                return MaskenDaten.AnzahlTage;
            }
            set
            {
                MaskenDaten.AnzahlTage = value;
                OnPropertyChanged("AnzahlTage");
            }
        }

        /// <summary>
        /// Refreshes the ErrorWarningInfoProviderMessages.
        /// </summary>
        /// <param name="clear">if set to <c>true</c> [clear].</param>
        internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
        {
            // Clearing sets all five texts to empty without touching the validation service or the
            // record, so it also works when no record is present in state.
            if (clear)
            {
                AusgabewertError = string.Empty;
                EmissionsrenditeError = string.Empty;
                LaufzeitError = string.Empty;
                AnzahlMonateError = string.Empty;
                AnzahlTageError = string.Empty;
            }
            else
            {
                // The checks read the stored record through MaskenDaten rather than the controller
                // properties; each call looks the record up again.
                AusgabewertError = ValidationService.AusgabewertErrorText(MaskenDaten.Ausgabewert);
                EmissionsrenditeError = ValidationService.EmissionsrenditeErrorText(MaskenDaten.Emissionsrendite);
                // All three term parts go to the joint term check, while months and days are also
                // passed to their own checks in the next two lines, so one entry can affect two
                // error texts.
                LaufzeitError = ValidationService.LaufzeitErrorText(MaskenDaten.AnzahlJahre, MaskenDaten.AnzahlMonate, MaskenDaten.AnzahlTage);
                AnzahlMonateError = ValidationService.AnzahlMonateErrorText(MaskenDaten.AnzahlMonate);
                AnzahlTageError = ValidationService.AnzahlTageErrorText(MaskenDaten.AnzahlTage);
            }
        }

        /// <summary>
        /// Gets the masken daten.
        /// </summary>
        /// <returns>  <see cref="IEFDiskontpapiereDaten"/></returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        public IEFDiskontpapiereDaten GetBewertungMaskenDaten()
        {
            return null;
        }
    }
}
