/*
 * Binds the entry mask for one insurance or annuity to the record currently selected in the
 * workflow. Each data property reads and writes through MaskenDaten, which is looked up again in
 * the parent work item's State on every access, so replacing that State entry moves all bound
 * fields to another record at once. Setters raise PropertyChanged for data binding; Bezeichnung
 * also asks for the list buttons to be updated, and IdBerechtigter fills in the beneficiary's name
 * from the person list in State. The error and warning texts are only updated when
 * RefreshErrorWarningInfoProviderMessages runs, using the validation service, which is resolved on
 * first use.
 */
namespace Torderel.DORVAFEN.UI.EFVersicherungenRenten
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.EFAllgemein;
    using Torderel.DORVAFEN.EFVersicherungenRenten;
    using Torderel.DORVAFEN.Srv.Business;
    using Torderel.Framework.Dataelements;
    using Torderel.DORVAFEN.UI.Properties;

    /// <summary>
    /// EFVersicherungenRentenErfassungController
    /// </summary>
    public sealed class EFVersicherungenRentenErfassungController : DORVAFENEinzelerfassungController, IEFCommonData, IEFVersicherungenRentenErfassungController
    {
        /// <summary>
        /// Art des Gegenstandes des gebundenen Datensatzes.
        /// </summary>
        public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
        {
            get { return this.MaskenDaten.ArtGegenstand; }
        }

        /// <summary>
        /// ValidationService als Lazy-Assignment 
        /// </summary>
        private IEFVersicherungenRentenValidation validationService;

        /// <summary>
        /// Hier sind die Maskendaten angelegt
        /// </summary>
        public IEFVersicherungenRentenDaten MaskenDaten
        {
            get
            {
                // No value is cached: as soon as the workflow stores another record under this
                // key, every property below reads and writes that record. If the key holds nothing
                // of this type, the result is null and the properties that use it throw.
                return WorkItem.Parent.State["DORVAFEN.State.EFVersicherungenRentenErfassungMaskenDaten"] as IEFVersicherungenRentenDaten;
            }
        }

        /// <summary>
        /// ValidationService als Property damit die Lazy-Zuweisung klaptt
        /// </summary>
        public IEFVersicherungenRentenValidation ValidationService 
        {
            get
            {
                // Resolved from the work item's services on first use and then kept.
                if (validationService == null)
                    validationService = WorkItem.Services.Get<IEFVersicherungenRentenValidation>();
                return validationService;
            }
        }
        #region private members

        #region Errors and Warnings
        /// <summary>
        /// Properties zum Steuern der ErrorProvider - Anzeigen innerhalb des EFAllgemeinView in der Datenbindung
        /// </summary>
        public string BezeichnungError { get; private set; }

        /// <summary>
        /// Fehlertext zum Steuerwert
        /// </summary>
        public string SteuerwertError { get; private set; }

        /// <summary>
        /// Fehlertext zum Verkehrswert
        /// </summary>
        public string VerkehrswertError { get; private set; }

        ///<summary>
        /// Warnung, wenn der Verkehrswert kleiner als der Steuerwert ist
        /// </summary>
        public string VerkehrswertSteuerwertWarning { get; private set; }

        ///<summary>
        /// Fehlertext, wenn der Berechtigte fehlt
        /// </summary>
        public string BerechtigterFehltError { get; private set; }

        #endregion
        #region Falzader
        /// <summary>
        /// Gegenstand Id
        /// </summary>
        public int IdGegenstand 
        {
            get
            {
                return MaskenDaten.IdGegenstand;
            }
            set
            {
                // Writes the id into the shared record, so the workflow's lists see the change at
                // once.
                MaskenDaten.IdGegenstand = value;
                OnPropertyChanged("IdGegenstand");
            }
        }

        /// <summary>
        /// Unlike IdGegenstand, this value is stored on the controller itself and is neither read
        /// from nor written to MaskenDaten.
        /// </summary>
        public int IdRecSet { get; set; }
        #endregion
        #endregion

        #region properties Daten liefern IEFAllgemeinErfassung
        /// <summary>
        /// Bezeichnung
        /// </summary>
        [Dataelement(DEProjectInventory.Bezeichnung)]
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
                // Bezeichnung is the only property that also asks for the list buttons to be
                // updated.
                FireEnableListButtons();
            }
        }

        /// <summary>
        /// Versicherungsnummer
        /// </summary>
        [Dataelement(DEProjectInventory.Bezeichnung)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public string Versicherungsnummer
        {
            get
            {
                return MaskenDaten.Versicherungsnummer;
            }
            set
            {
                MaskenDaten.Versicherungsnummer = value;
                OnPropertyChanged("Versicherungsnummer");
            }
        }

        /// <summary>
        /// Art des Anspruchs
        /// </summary>
        [Dataelement(DEProjectInventory.ArtDesAnspruchs)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public ArtDesAnspruchs ArtDesAnspruchs
        {
            get
            {
                return MaskenDaten.ArtDesAnspruchs;
            }
            set
            {
                MaskenDaten.ArtDesAnspruchs = value;
                OnPropertyChanged("ArtDesAnspruchs");
            }
        }
        
        /// <summary>
        /// Vorab nur das Temp-Dictionary, da evtl. eine Auswahl der Personen nach AKZ benötigt wird
        /// </summary>
        public Dictionary<int, string> PersonenListe
        {
            get
            {
                // Read from State on every access, from the key that the workflow fills with the
                // data handler's person list when it loads.
                return WorkItem.Parent.State["DORVAFEN.State.EFVersicherungenRentenPersonenListe"] as Dictionary<int, string>;
            }
        }

        /// <summary>
        /// für die ausgewählte Person die Statusanzeige
        /// </summary>
        public string Berechtigter
        {
            get
            {
                return MaskenDaten.Berechtigter;
            }
            private set
            {
                // Private, so the name is set only by IdBerechtigter.
                MaskenDaten.Berechtigter = value;
                OnPropertyChanged("Berechtigter");
            }
        }

        /// <summary>
        /// Berechtigter Id
        /// </summary>
        public int IdBerechtigter
        {
            get
            {
                return MaskenDaten.IdBerechtigter;
            }
            set
            {
                // The id is stored before the lookup, because the lookup below reads the id back
                // through the getter.
                MaskenDaten.IdBerechtigter = value;
                // The name is cleared first; for an id of 0 or less the lookup is skipped, and
                // Berechtigter stays empty.
                Berechtigter = string.Empty;
                if (IdBerechtigter > 0)
                {
                    // aus der Liste der verfügbaren Berechtigten den Namen draus ziehen
                    foreach (var person in PersonenListe)
                    {
                        // Example: id 7 picks the name stored under key 7; if no key equals 7, the
                        // name stays empty.
                        if (person.Key == IdBerechtigter)
                        {
                            Berechtigter = person.Value;
                            break;
                        }
                    }
                }
                // PropertyChanged for the id comes after the name is set, so the name is up to
                // date when the id is rebound.
                OnPropertyChanged("IdBerechtigter");
            }
        }

        /// <summary>
        /// Steuerwert (Datenwert)
        /// </summary>
        [Dataelement(DEProjectInventory.Steuerwert)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Steuerwert
        {
            get
            {
                return MaskenDaten.Steuerwert;
            }
            set
            {
                // Only PropertyChanged is raised; the error texts stay as they are until the
                // refresh method runs again.
                MaskenDaten.Steuerwert = value;
                OnPropertyChanged("Steuerwert");
            }
        }
        
        /// <summary>
        /// Verkehrswert (Datenwert)
        /// </summary>
        [Dataelement(DEProjectInventory.Wert)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Verkehrswert
        {
            get
            {
                return MaskenDaten.Verkehrswert;
            }
            set
            {
                MaskenDaten.Verkehrswert = value;
                OnPropertyChanged("Verkehrswert");
            }
        }

        /// <summary>
        /// Jahreswert (Datenwert)
        /// </summary>
        [Dataelement(DEProjectInventory.Wert)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Jahreswert
        {
            get
            {
                return MaskenDaten.Jahreswert;
            }
            set
            {
                MaskenDaten.Jahreswert = value;
                OnPropertyChanged("Jahreswert");
            }
        }

        /// <summary>
        /// Kennzeichen für Hinterbliebenenbezüge
        /// </summary>
        [Dataelement(DEProjectInventory.Hinterbliebenenbezuege)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public bool Hinterbliebenenbezuege
        {
            get
            {
                return MaskenDaten.Hinterbliebenenbezuege;
            }
            set
            {
                MaskenDaten.Hinterbliebenenbezuege = value;
                OnPropertyChanged("Hinterbliebenenbezuege");
            }
        }
        
        /// <summary>
        /// Kennzeichen, ob der Datensatz geändert wurde
        /// </summary>
        public bool IsDirty { get; set; }

        #endregion
        #region Eingabenprüfung und Datenhaltung

        /// <summary>
        /// Diese Methode dient zur Aktualisierung der ErrorInfoProviders. Sie wird hauptsächlich vom UI (View) aufgerufen.
        /// </summary>
        /// <param name="clear">false: Fehler werden geprüft; true: bestehende Fehler werden gelöscht</param>
        internal void RefreshErrorWarningInfoProviderMessages(bool clear = false)
        {
            // Clearing empties all five texts and runs no check, so the mask shows no error or
            // warning.
            if (clear)
            {
                BezeichnungError = string.Empty;
                VerkehrswertError = string.Empty;
                SteuerwertError = string.Empty;
                BerechtigterFehltError = string.Empty;
                VerkehrswertSteuerwertWarning = string.Empty;
                return;
            }
            // Each text comes from the same public check that HasErrors uses, so the field
            // messages agree with the result of IsValid.
            BezeichnungError = ValidationService.BezeichnungErrorText(MaskenDaten.Bezeichnung);
            VerkehrswertError = ValidationService.VerkehrswertErrorText(MaskenDaten.Verkehrswert);
            SteuerwertError = ValidationService.SteuerwertErrorText(MaskenDaten.Steuerwert);
            BerechtigterFehltError = ValidationService.BerechtigterFehlt(MaskenDaten.Hinterbliebenenbezuege, MaskenDaten.IdBerechtigter);
            // The warning is worked out here, not taken from the validation service. Verkehrswert
            // 8,000 with Steuerwert 10,000 gives the text; equal values, or a missing value, give
            // string.Empty.
            VerkehrswertSteuerwertWarning = Verkehrswert < Steuerwert && (Verkehrswert.HasValue && Steuerwert.HasValue) ? 
                "Der Verkehrswert ist kleiner als der Steuerwert" : string.Empty;
        }

        /// <summary>
        /// Übernimmt den Steuerwert in den Verkehrswert, wenn das Quell-Eingabefeld gefüllt
        /// und das Ziel-Eingabefeld leer ist.
        /// </summary>
        /// <param name="vonEingabefeld">Der Inhalt des Quell-Eingabefelds.</param>
        /// <param name="nachEingabefeld">Der Inhalt des Ziel-Eingabefelds.</param>
        internal void EingabeNachVerkehrswertUebernehmen(string vonEingabefeld, string nachEingabefeld)
        {
            // Both arguments are the raw texts of the input fields, so a field holding only spaces
            // counts as empty.
            if (!string.IsNullOrWhiteSpace(vonEingabefeld) && string.IsNullOrWhiteSpace(nachEingabefeld))
            {
                // The value taken over is the bound Steuerwert, not the source text, so it is
                // whatever the binding last wrote into the record.
                Verkehrswert = Steuerwert;
            }
        }
        #endregion

    }
}
