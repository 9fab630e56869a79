/*
 * Backs the entry screen for one indirect real-estate gift record. Each data property reads and
 * writes a shared object kept in the parent work item's state, then raises a change notification,
 * so everything holding that object sees the same values. The ...Enabled and ...Visible properties
 * are recomputed from ArtZuwendung on every read and switch between the purchase-price fields and
 * the renovation-cost fields. RefreshErrorWarningInfoProviderMessages fills the three error texts
 * by running the validation service's per-field checks on that same shared object.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFMittelbareGrundstSchenk;
using Torderel.Framework.Dataelements;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.UI.EFMittelbareGrundstSchenk
{
    /// <summary>
    /// Besides the base entry controller, it implements the same data interfaces as MaskenDaten and
    /// passes almost every member straight through to it.
    /// </summary>
    public sealed class EFMittelbareGrundstSchenkErfassungController : DORVAFENEinzelerfassungController, IEFMittelbareGrundstSchenkErfassungMaskenDaten, IEFCommonData
    {
        /// <summary>
        /// Art des Gegenstandes des gebundenen Datensatzes.
        /// </summary>
        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get { return this.MaskenDaten.ArtGegenstand; }
        }

        /// <summary>
        /// Backing cache for ValidationService; it stays null until the property is first read.
        /// </summary>
        private IEFMittelbareGrundstSchenkValidation validationService;

        /// <summary>
        /// This is looked up again on every access. If the state entry is missing or of another
        /// type, the as-cast gives null and every data property read or write then throws a
        /// NullReferenceException. The parent work item must therefore hold this entry before the
        /// screen binds.
        /// </summary>
        public IEFMittelbareGrundstSchenkErfassungMaskenDaten MaskenDaten =>
            WorkItem.Parent.State["DORVAFEN.State.EFMittelbareGrundstSchenkErfassungMaskenDaten"] as IEFMittelbareGrundstSchenkErfassungMaskenDaten;

        public IEFMittelbareGrundstSchenkValidation ValidationService
        {
            get
            {
                // The service is fetched from the work item's services on first use and then
                // reused; the validation class in this document is registered for this interface.
                if (validationService == null)
                {
                    validationService = WorkItem.Services.Get<IEFMittelbareGrundstSchenkValidation>();
                }

                return validationService;
            }
        }

        #region Maskenlogikaufbereitung

        /// <summary>
        /// Both helpers go through the ArtZuwendung property and so through MaskenDaten; for any
        /// value other than Kaufpreis or Umbaukosten both return false, and then every flag below
        /// is false.
        /// </summary>
        private bool IsKaufpreis()
        {
            return ArtZuwendung == ArtZuwendung.Kaufpreis;
        }

        private bool IsUmbaukosten()
        {
            return ArtZuwendung == ArtZuwendung.Umbaukosten;
        }

        /// <summary>
        /// Kaufpreis enables and shows the purchase-price, production-cost and market-value fields
        /// with their labels. Umbaukosten does the same for the construction costs, the tax values
        /// before renovation and the BtnBewertungUmbauVor button. Each Enabled always matches its
        /// Visible. Example: changing ArtZuwendung from Kaufpreis to Umbaukosten turns
        /// VerkehrswertVisible from true to false and ZuwendungBaukostenVisible from false to true.
        /// </summary>
        public bool LbZuwendungKaufpreisEnabled => IsKaufpreis();

        public bool LbZuwendungKaufpreisVisible => IsKaufpreis();

        public bool ZuwendungKaufpreisEnabled => IsKaufpreis();

        public bool ZuwendungKaufpreisVisible => IsKaufpreis();

        public bool LbZuwendungHerstellungskostenEnabled => IsKaufpreis();

        public bool LbZuwendungHerstellungskostenVisible => IsKaufpreis();

        public bool ZuwendungHerstellungskostenEnabled => IsKaufpreis();

        public bool ZuwendungHerstellungskostenVisible => IsKaufpreis();

        public bool LbZuwendungBaukostenEnabled => IsUmbaukosten();

        public bool LbZuwendungBaukostenVisible => IsUmbaukosten();

        public bool ZuwendungBaukostenEnabled => IsUmbaukosten();

        public bool ZuwendungBaukostenVisible => IsUmbaukosten();

        public bool LbVerkehrswertGrundstueckEnabled => IsKaufpreis();

        public bool LbVerkehrswertGrundstueckVisible => IsKaufpreis();

        public bool VerkehrswertEnabled => IsKaufpreis();

        public bool VerkehrswertVisible => IsKaufpreis();

        public bool LbSteuerwertVorUmbauEnabled => IsUmbaukosten();

        public bool LbSteuerwertVorUmbauVisible => IsUmbaukosten();

        public bool LbSteuerwertBerechnetVorUmbauEnabled => IsUmbaukosten();

        public bool LbSteuerwertBerechnetVorUmbauVisible => IsUmbaukosten();

        public bool SteuerwertBerechnetVorUmbauEnabled => IsUmbaukosten();

        public bool SteuerwertBerechnetVorUmbauVisible => IsUmbaukosten();

        public bool LbSteuerwertHatVorrangVorUmbauEnabled => IsUmbaukosten();

        public bool LbSteuerwertHatVorrangVorUmbauVisible => IsUmbaukosten();

        public bool SteuerwertHatVorrangVorUmbauEnabled => IsUmbaukosten();

        public bool SteuerwertHatVorrangVorUmbauVisible => IsUmbaukosten();

        public bool BtnBewertungUmbauVorEnabled => IsUmbaukosten();

        public bool BtnBewertungUmbauVorVisible => IsUmbaukosten();

        #endregion

        /// <summary>
        /// The three error texts change only when RefreshErrorWarningInfoProviderMessages runs;
        /// each holds either string.Empty or the validation service's message.
        /// </summary>
        public string BezeichnungError
        {
            get;
            private set;
        }

        public string GesamtpreisGesamtkostenError
        {
            get;
            private set;
        }

        public string VerkehrswertError
        {
            get;
            private set;
        }

        #region Konstruktoren

        /// <summary>
        /// Marked as the constructor for ObjectBuilder to use; nothing is fetched here, because
        /// MaskenDaten and ValidationService are resolved when first needed.
        /// </summary>
        [InjectionConstructor]
        public EFMittelbareGrundstSchenkErfassungController()
            : base()
        {
        }

        #endregion


        #region AllgDynDto Eigenschaften

        /// <summary>
        /// Id des Gegenstands
        /// </summary>
        public int IdGegenstand
        {
            // IdGegenstand and Bezeichnung go through the IEFCommonData view of MaskenDaten, while
            // the other properties use its screen-specific interface.
            get => MaskenDaten.IdGegenstand;
            set
            {
                MaskenDaten.IdGegenstand = value;
                OnPropertyChanged(nameof(IdGegenstand));
            }
        }

        /// <summary>
        /// ID,für den zugehörigen RecSet, zur Kommunikation mit Datastorageservice
        /// </summary>
        public int IdRecSet { get; set; }

        /// <summary>
        /// Informiert, ob seit dem letzen Speichern Änderungen an den Daten
        /// vorgenommen wurden.
        ///  True, die Daten wurden seit letztem Speichern
        ///  schon geändert und müssen noch gespeichert werden. Dies ist auch der 
        ///       Defaultwert für neue oder gelöschte Datensätze
        ///  False, die Daten wurden seit letztem Speichern nicht geändert. 
        /// </summary>
        public bool IsDirty { get; set; }

        #endregion


        #region EFMittelbareGrundstSchenkErfassungMaskenDaten Eigenschaften

        /// <summary>
        /// Spezifischer Dataelementname für die Bezeichnung in DataStorage Services
        /// </summary>
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Bezeichnung
        {
            get => MaskenDaten.Bezeichnung;
            set
            {
                MaskenDaten.Bezeichnung = value;
                // The value is stored before the notification is raised, so handlers that read
                // Bezeichnung get the new text; FireEnableListButtons runs last, and no other
                // setter here calls it.
                OnPropertyChanged(nameof(Bezeichnung));
                FireEnableListButtons();
            }
        }

        /// <summary>
        /// Spezifischer Dataelementname für die Art der Zuwendung in DataStorage Services
        /// </summary>
        [Dataelement(30052, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public ArtZuwendung ArtZuwendung
        {
            // Setting this raises a notification only for ArtZuwendung itself; the dependent
            // Enabled and Visible flags have no events of their own and take the new value when
            // next read.
            get => MaskenDaten.ArtZuwendung;
            set
            {
                MaskenDaten.ArtZuwendung = value;
                OnPropertyChanged(nameof(ArtZuwendung));
            }
        }

        /// <summary>
        /// Spezifischer Dataelementname für den Gesamtpreis/ Gesamtkosten in DataStorage Services
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? GesamtpreisGesamtkosten
        {
            // Null means no amount was entered; the validation tests only HasValue, so 0 counts as
            // entered.
            get => MaskenDaten.GesamtpreisGesamtkosten;
            set
            {
                MaskenDaten.GesamtpreisGesamtkosten = value;
                OnPropertyChanged(nameof(GesamtpreisGesamtkosten));
            }
        }
        

        /// <summary>
        /// Spezifischer Dataelementname für den Verkehrswert in DataStorage Services
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Verkehrswert
        {
            // This is required only while ArtZuwendung is Kaufpreis; under Umbaukosten a missing
            // value raises no error.
            get => MaskenDaten.Verkehrswert;
            set
            {
                MaskenDaten.Verkehrswert = value;
                OnPropertyChanged(nameof(Verkehrswert));
            }
        }

        /// <summary>
        /// Spezifischer Dataelementname für den Steuerwert bei nicht Übergewinnfall in DataStorage Services
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? SteuerwertBerechnet
        {
            get => MaskenDaten.SteuerwertBerechnet;
            set
            {
                MaskenDaten.SteuerwertBerechnet = value;
                OnPropertyChanged(nameof(SteuerwertBerechnet));
            }
        }

        /// <summary>
        ///  Spezifischer Dataelementname für den Steuerwert bei Übergewinnfall in DataStorage Services
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? SteuerwertHatVorrang
        {
            // This is the tax value the overview grid displays; SteuerwertBerechnet is excluded
            // from that grid.
            get => MaskenDaten.SteuerwertHatVorrang;
            set
            {
                MaskenDaten.SteuerwertHatVorrang = value;
                OnPropertyChanged(nameof(SteuerwertHatVorrang));
            }
        }

        /// <summary>
        /// Spezifischer Dataelementname für den berechneten Steuerwert vor einem Umbau in DataStorage Services
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? SteuerwertBerechneVorUmbau
        {
            get => MaskenDaten.SteuerwertBerechneVorUmbau;
            set
            {
                MaskenDaten.SteuerwertBerechneVorUmbau = value;
                OnPropertyChanged(nameof(SteuerwertBerechneVorUmbau));
            }
        }

        /// <summary>
        /// Spezifischer Dataelementname für den Steuerwert unter Berücksichtigung des Übergewinns vor einem Umbau in DataStorage Services
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? SteuerwertHatVorrangVorUmbau
        {
            get => MaskenDaten.SteuerwertHatVorrangVorUmbau;
            set
            {
                MaskenDaten.SteuerwertHatVorrangVorUmbau = value;
                OnPropertyChanged(nameof(SteuerwertHatVorrangVorUmbau));
            }
        }

        /// <summary>
        /// Spezifischer Dataelementname für den Kaufpreis bei einer Uzwendung für den Kaufpreis in DataStorage Services
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? ZuwendungKaufpreis
        {
            // The setters store each cost amount whatever ArtZuwendung is; only the visibility
            // flags limit ZuwendungKaufpreis and ZuwendungHerstellungskosten to Kaufpreis and
            // ZuwendungBaukosten to Umbaukosten.
            get => MaskenDaten.ZuwendungKaufpreis;
            set
            {
                MaskenDaten.ZuwendungKaufpreis = value;
                OnPropertyChanged(nameof(ZuwendungKaufpreis));
            }
        }

        /// <summary>
        /// Spezifischer Dataelementname für die Herstellungskosten bei einer Uzwendung für den Kaufpreis in DataStorage Services
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? ZuwendungHerstellungskosten
        {
            get => MaskenDaten.ZuwendungHerstellungskosten;
            set
            {
                MaskenDaten.ZuwendungHerstellungskosten = value;
                OnPropertyChanged(nameof(ZuwendungHerstellungskosten));
            }
        }

        /// <summary>
        /// Spezifischer Dataelementname für die Baukosten bei einer Uzwendung für den Umbauten in DataStorage Services
        /// </summary>
        [Dataelement(30015, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? ZuwendungBaukosten
        {
            get => MaskenDaten.ZuwendungBaukosten;
            set
            {
                MaskenDaten.ZuwendungBaukosten = value;
                OnPropertyChanged(nameof(ZuwendungBaukosten));
            }
        }

        /// <summary>
        /// Spezifischer Dataelementname für die  Strasse und Hausnummer in DataStorage Services
        /// </summary>
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string StrasseHsnr
        {
            // The address, tax-office, tax-number and land-register properties are plain
            // pass-throughs with no validation rule; their columns are hidden in the overview
            // grid.
            get => MaskenDaten.StrasseHsnr;
            set
            {
                MaskenDaten.StrasseHsnr = value;
                OnPropertyChanged(nameof(StrasseHsnr));
            }
        }

        /// <summary>
        /// Spezifischer Dataelementname für die Postleitzahl in DataStorage Services
        /// </summary>
        [Dataelement(30011, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string PLZ
        {
            get => MaskenDaten.PLZ;
            set
            {
                MaskenDaten.PLZ = value;
                OnPropertyChanged(nameof(PLZ));
            }
        }

        /// <summary>
        /// Spezifischer Dataelementname für den Ort in DataStorage Services
        /// </summary>
        [Dataelement(20, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Ort
        {
            get => MaskenDaten.Ort;
            set
            {
                MaskenDaten.Ort = value;
                OnPropertyChanged(nameof(Ort));
            }
        }

        /// <summary>
        /// Spezifischer Dataelementname für das Finanzamt in DataStorage Services
        /// </summary>
        [Dataelement(2, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Finanzamt
        {
            get => MaskenDaten.Finanzamt;
            set
            {
                MaskenDaten.Finanzamt = value;
                OnPropertyChanged(nameof(Finanzamt));
            }
        }

        /// <summary>
        /// Spezifischer Dataelementname für die Steuernummer in DataStorage Services
        /// </summary>
        [Dataelement(2, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Steuernummer
        {
            get => MaskenDaten.Steuernummer;
            set
            {
                MaskenDaten.Steuernummer = value;
                OnPropertyChanged(nameof(Steuernummer));
            }
        }

        /// <summary>
        /// Spezifischer Dataelementname für die Eigenschaft Grundbuch in DataStorage Services
        /// </summary>
        [Dataelement(2, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Grundbuch
        {
            get => MaskenDaten.Grundbuch;
            set
            {
                MaskenDaten.Grundbuch = value;
                OnPropertyChanged(nameof(Grundbuch));
            }
        }
        #endregion

        /// <summary>
        /// With clear set, all three texts are emptied and the service is not called; otherwise
        /// each text is recomputed from MaskenDaten. Example: with Kaufpreis and a null
        /// Verkehrswert, VerkehrswertError gets the message; after a switch to Umbaukosten and
        /// another refresh, it becomes string.Empty.
        /// </summary>
        internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
        {
            if (clear)
            {
                BezeichnungError = string.Empty;
                GesamtpreisGesamtkostenError = string.Empty;
                VerkehrswertError = string.Empty;

                return;
            }

            // These are the same three checks that make up IsValid, so the per-field texts and the
            // overall result follow the same rules; reading MaskenDaten directly yields the values
            // the properties above return.
            BezeichnungError = ValidationService.BezeichnungErrorText(MaskenDaten.Bezeichnung);
            GesamtpreisGesamtkostenError = ValidationService.GesamtpreisGesamtkostenErrorText(MaskenDaten.GesamtpreisGesamtkosten);
            VerkehrswertError = ValidationService.VerkehrswertErrorText(MaskenDaten.Verkehrswert, MaskenDaten.ArtZuwendung);
        }
    }
}
