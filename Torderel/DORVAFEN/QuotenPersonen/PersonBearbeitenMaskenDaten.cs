/*
 * Holds the values of the person editing mask: case and client numbers, name, birth date, sex,
 * marital and property status, candidate lists and chosen ids for father, mother and spouse, the
 * relation to the estate owner, a willed share, waiver flags and the last editor. For each parent
 * and the spouse it keeps two parallel collections, a BindingList of DictionaryEntry and an
 * ObservableCollection of QuotenPerson, all created once in the constructor. ClearInput empties
 * the BindingLists and the name list in place and resets the editable values, while the
 * ObservableCollections and other settings keep their contents.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.Framework.PlugInModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    [Service(typeof(IPersonBearbeitenMaskenDaten))]
    public sealed class PersonBearbeitenMaskenDaten : IPersonBearbeitenMaskenDaten
    {
        /// <summary>
        /// Plain backing fields; the matching properties store and return values without checks or
        /// conversion.
        /// </summary>
        private int idBeratungsanlassIntern;
        private int internalClientNumber;
        private string personName;
        /// <summary>
        /// Starts empty, not null, so FallBezeichnung reads as an empty string until a value is
        /// set.
        /// </summary>
        private string fallBezeichnung = string.Empty;
        long idBeratungsanlass;

        /// <summary>
        /// Both start at Undefined; IsGueterstandAngabePflicht reads familienStand directly and is
        /// true only for Verheiratet.
        /// </summary>
        Familienstand familienStand = Torderel.DORVAFEN.Basis.Definitions.Familienstand.IsUndefined;
        Gueterstand gueterstand = Torderel.DORVAFEN.Basis.Definitions.Gueterstand.IsUndefined;

        /// <summary>
        /// Starts at Undefined, so a new object reports the short of Undefined from Geschlecht;
        /// only after ClearInput does it report M.
        /// </summary>
        Geschlecht geschlecht = Torderel.DORVAFEN.Basis.Definitions.Geschlecht.IsUndefined;

        public PersonBearbeitenMaskenDaten()
        {
            // All collections are created here once and have only private setters, so callers
            // always work with these instances; ClearInput empties some of them but never replaces
            // them.
            this.NamenListe = new Dictionary<int, string>();
            this.PersonenListeVaeter = new BindingList<DictionaryEntry>();
            // Each relation gets a BindingList of DictionaryEntry and a separate
            // ObservableCollection of QuotenPerson; nothing in this class fills or links the two,
            // so keeping them in step is not done here.
            this.ObservableVaeter = new ObservableCollection<QuotenPerson>();
            // -1 is the start value for the father and mother ids and the value ClearInput
            // restores.
            this.IdVater = -1;
            this.PersonenListeMuetter = new BindingList<DictionaryEntry>();
            this.ObservableMuetter = new ObservableCollection<QuotenPerson>();
            this.IdMutter = -1;
            this.PersonenListeGatten = new BindingList<DictionaryEntry>();
            this.ObservableGatten = new ObservableCollection<QuotenPerson>();
            // The spouse id starts at 0, unlike the parent ids, and becomes -1 only after
            // ClearInput, so code checking for an unset spouse sees 0 on a new object and -1 on a
            // cleared one.
            this.IdGatte = 0;

            // Unverzicht is also the value ClearInput restores.
            this.ArtVerzicht = ArtErbverzicht.KeinVerzicht;

            this.SpezielleBeziehungZumEigentuemerListe = new BindingList<DictionaryEntry>();
            // Only the relation id gets -1 here; IdSpezielleBeziehungZumEigentuemer is a plain
            // auto-property with no check and starts at zero.
            this.IdBeziehungZumEigentuemer = -1;
        }

        /// <inheritdoc />
        /// <summary>
        /// Enthält die Identifikationsnummer (Primary Key) der zugrunde liegenden Beratung.
        /// </summary>
        public int IdBeratungsanlassIntern
        {
            get
            {
                return this.idBeratungsanlassIntern;
            }

            set
            {
                this.idBeratungsanlassIntern = value;
            }
        }

        /// <summary>
        /// Die zentrale Beratungsnehmernummer.
        /// </summary>
        public int CentralClientNumber { get; set; }

        /// <summary>
        /// Die Nummer des Beraters in der Beratungskanzlei.
        /// </summary>
        public int ConsultantNumber { get; set; }

        /// <summary>
        /// Die vom Berater für den Mandanten festgelegte Nummer.
        /// </summary>
        public int ClientNumber { get; set; }

        /// <summary>
        /// Die vom Berater für den Mandanten festgelegte Bezeichnung.
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// Die interne ID wird verwendet um den Beratungsnehmer eindeutig in der entfernten
        /// Datenbank zu ermitteln. Diese ID wird von der Datenbank zur Verfügung gestellt
        /// und dient als Referenz zwischen den verschiedenen Datenbanken. Die zentrale und
        /// die jeweilige lokale Datenbank enthalten unterschiedliche IDs.
        /// </summary>
        public int InternalClientNumber
        {
            get
            {
                return this.internalClientNumber;
            }

            set
            {
                this.internalClientNumber = value;
            }
        }

        /// <summary>
        /// Die vom Berater für den Beratungsfall festgelegte Bezeichnung.
        /// </summary>
        public string FallBezeichnung
        {
            get
            {
                return this.fallBezeichnung;
            }

            set
            {
                this.fallBezeichnung = value;
            }
        }

        /// <summary>
        /// ErrorText für den Fall Beratung
        /// </summary>
        public string FallBezeichnungErrorText { get; set; }

        /// <inheritdoc />
        ///
        /// <summary>
        /// Die interne ID wird verwendet um den Beratungsanlass eindeutig in der entfernten
        /// Datenbank zu ermitteln. Diese ID wird von der Datenbank zur Verfügung gestellt
        /// und dient als Referenz zwischen den verschiedenen Datenbanken. Die zentrale und
        /// die jeweilige lokale Datenbank enthalten unterschiedliche IDs.
        /// </summary>
        public long IdBeratungsanlass
        {
            // IdBeratungsanlass is stored as a long and IdBeratungsanlassIntern as an int; neither
            // setter changes the other.
            get
            {
                return this.idBeratungsanlass;
            }

            set
            {
                this.idBeratungsanlass = value;
            }
        }

        /// <summary>
        /// Fehlermeldungstext der entsprechenden ID
        /// </summary>
        public string IdBeratungsanlassErrorText { get; set; }

        /// <summary>
        /// gibt an, ob die Maske im stillen Modus aufgerufen wurde (z.B. für die Migration)
        /// </summary>
        public bool SilentCall { get; set; }

        /// <summary>
        /// Index der Person im DB3-Resultsorter
        /// </summary>
        public int DbIndex { get; set; }

        /// <summary>
        /// Gibt an, dass die Person der Eigentümer ist.
        /// </summary>
        public bool IsEigentuemer { get; set; }

        /// <summary>
        /// Gibt an, dass die Person zum Planfall gehört
        /// </summary>
        public bool IsPlanfall { get; set; }

        /// <summary>
        /// Lese und Schreibschnittstelle um das Handle zu setzen oder zu bekommen
        /// </summary>
        public int Handle { get; set; }

        /// <summary>
        /// Identifikationsnummer (Primary Key) der bearbeiteten Person.
        /// </summary>
        public int IdAusgangsPerson { get; set; }

        /// <summary>
        /// Gibt an wie Person erstellt wurde (Im Planfall, aufbauend auf einer anderen Person, völlig neu, durch den Eigentühmer)
        /// </summary>
        public PersonDirektanlageArt AnlageArt { get; set; }

        /// <summary>
        /// Gibt an ob der Gütertsand-ErrorText angezeigt werden soll
        /// </summary>
        public bool IsGueterstandAngabePflicht => familienStand == Torderel.DORVAFEN.Basis.Definitions.Familienstand.Verheiratet;

        /// <summary>
        /// reset/init the 'editable' stuff (form is modal, so we don't need to reset the computed lists)
        /// </summary>
        public void ClearInput()
        {
            // Resets the editable values. Case and client numbers, marital and property status
            // with their dates, the relation ids, IdAusgangsPerson, IsErbverzicht,
            // IsErbeinsetzungGewillkuert, LetzterBearbeiter and the three ObservableCollections
            // keep what they held.
            this.DbIndex = -1;

            // Writes the backing field, so PersonName afterwards returns ClientName; with
            // ClientName "X", the cleared mask shows "X".
            this.personName = string.Empty;
            this.PersonVorname = string.Empty;
            this.PersonGeburtsdatum = null;
            // Goes through the property: M is cast to short and back to Geschlecht, so the field
            // ends at M.
            this.Geschlecht = (short)Torderel.DORVAFEN.Basis.Definitions.Geschlecht.IsMale;
            // A cleared person counts as living and without renunciation or compulsory share
            // waiver; IsErbverzicht keeps its value.
            this.IsLebend = true;
            this.IsAusschlagung = false;
            this.IsPflichtteilsverzicht = false;
            // Both parts of the willed share become null, so a cleared person has no share at all.
            this.GewillkuerteQuoteZaehler = null;
            this.GewillkuerteQuoteNenner = null;

            // Clear empties the existing lists in place. A BindingList raises a ListChanged reset
            // on Clear, so bound controls empty too, and each id is set back right after its list.
            this.NamenListe.Clear();
            this.PersonenListeVaeter.Clear();
            this.IdVater = -1;
            this.PersonenListeMuetter.Clear();
            this.IdMutter = -1;
            this.PersonenListeGatten.Clear();
            // Unlike the constructor, this sets -1, so the spouse id of a cleared object is -1.
            this.IdGatte = -1;
            this.ArtVerzicht = ArtErbverzicht.KeinVerzicht;
        }

        #region PersonBasis

        /// <inheritdoc />
        /// <summary>
        /// Der Name der Person wird beim Laden der Daten in die Maske eingefüllt bzw. aus der Datenbank geladen
        /// </summary>
        public string PersonName
        {
            get
            {
                // A null or empty stored name is treated as absent and ClientName is returned
                // instead, so the getter can return a value the setter never received.
                if (string.IsNullOrEmpty(this.personName))
                {
                    return this.ClientName;
                }

                return this.personName;
            }

            set
            {
                this.personName = value;
            }
        }

        /// <summary>
        /// ErrofText für Personenname
        /// </summary>
        public string PersonNameErrorText { get; set; }

        /// <summary>
        /// Vorname der Person
        /// </summary>
        public string PersonVorname { get; set; }

        /// <summary>
        /// Geburtsdatum der Person
        /// </summary>
        public DateTime? PersonGeburtsdatum { get; set; }

        /// <summary>
        /// ErrorText für Geburtsdatum
        /// </summary>
        public string PersonBirthdateErrorText { get; set; }

        #endregion

        #region PersonFamilienstand

        /// <summary>
        /// ID des familienstandes
        /// </summary>
        public short Familienstand
        {
            get
            {
                // Returns the enum as a short. The setter casts any short back without a range
                // check, since C# enum casts accept numbers without a named member.
                return (short)this.familienStand;
            }

            set
            {
                // Changing this value also changes IsGueterstandAngabePflicht.
                this.familienStand = (Familienstand)value;
            }
        }

        /// <summary>
        /// Ggf. vorhandene Fehlermeldung des ComboBoxes
        /// </summary>
        public string FamilienstandErrorText { get; set; }

        /// <summary>
        /// Date of Familienstand
        /// </summary>
        public DateTime? FamilienstandSeit { get; set; }

        /// <summary>
        /// ErrorText 'Familienstand seit'
        /// </summary>
        public string FamilienstandSeitErrorText { get; set; }

        /// <summary>
        /// ID des Güterstandes
        /// </summary>
        public short Gueterstand
        {
            get
            {
                return (short)this.gueterstand;
            }

            set
            {
                // Same unchecked cast as for the marital status; this value does not affect
                // IsGueterstandAngabePflicht.
                this.gueterstand = (Gueterstand)value;
            }
        }

        /// <summary>
        /// Ggf. vorhandene Fehlermeldung des ComboBoxes
        /// </summary>
        public string GueterstandErrorText { get; set; }

        /// <summary>
        /// Date Gueterstand
        /// </summary>
        public DateTime? GueterstandSeit { get; set; }

        /// <summary>
        /// ErrorText 'Gueterstand seit'
        /// </summary>
        public string GueterstandSeitErrorText { get; set; }

        /// <summary>
        /// ID des Geschlechts
        /// </summary>
        public short Geschlecht
        {
            get
            {
                // Reports the short of Undefined on a new object and of M after ClearInput.
                return (short)this.geschlecht;
            }

            set
            {
                // Any short is stored; ClearInput relies on this setter to write M.
                this.geschlecht = (Geschlecht)value;
            }
        }

        /// <summary>
        /// Ggf. vorhandene Fehlermeldung des ComboBoxes
        /// </summary>
        public string GeschlechtErrorText { get; set; }

        #endregion

        #region PersonBeziehungen

        /// <summary>
        /// Liste der Kombinationen, die als Väter verwendet werden können. Die Personen passen bezüglich
        /// Geschlecht und Alter zur aktuellen Person.
        /// </summary>
        public BindingList<DictionaryEntry> PersonenListeVaeter { get; private set; }

        /// <summary>
        /// Identifikationsnummer (Primary Key) des möglichen Vaters.
        /// </summary>
        public int IdVater { get; set; }

        /// <summary>
        /// Die NamenListe des Vaters
        /// </summary>
        public Dictionary<int, string> NamenListe { get; private set; }

        /// <summary>
        /// Liste der Kombinationen, die als Mütter verwendet werden können. Die Personen passen bezüglich
        /// Geschlecht und Alter zur aktuellen Person.
        /// </summary>
        public BindingList<DictionaryEntry> PersonenListeMuetter { get; private set; }

        /// <summary>
        /// Identifikationsnummer (Primary Key) der möglichen Mutter.
        /// </summary>
        public int IdMutter { get; set; }

        /// <summary>
        /// Liste der Kombinationen, die als Gatten verwendet werden können. Die Personen passen bezüglich
        /// Geschlecht und Alter zur aktuellen Person.
        /// </summary>
        public BindingList<DictionaryEntry> PersonenListeGatten { get; private set; }

        /// <summary>
        /// Identifikationsnummer (Primary Key) der möglichen Gattin / des möglichen Gatten der Person.
        /// </summary>
        public int IdGatte { get; set; }

        /// <summary>
        /// Die Gattenbeziehung, wie sie beim Start auftrat
        /// </summary>
        public int IdGatteAtStart { get; set; }

        /// <summary>
        /// Liste mit Personen, die als spezielle Beziehungen verwendet werden dürfen
        /// </summary>
        public BindingList<DictionaryEntry> SpezielleBeziehungZumEigentuemerListe { get; private set; }

        /// <summary>
        /// Die spezielle Beziehung zum Eigentümer
        /// </summary>
        public short IdSpezielleBeziehungZumEigentuemer { get; set; }

        /// <summary>
        /// Die eigentliche Beziehung der Person zum Eigentümer, jedoch nicht für die Ausprägungen
        /// {32, 33, 34, 35, 36, 37} verwendet wird, für die dann die Vorschlagsliste, die in IdBeziehungZumEigentuemer steht.
        /// </summary>
        public short IdBeziehungZumEigentuemer { get; set; }

        /// <summary>
        /// Gibt an, dass die Person eine gewillkürte Erbeinsetzung hat
        /// </summary>
        public bool IsErbeinsetzungGewillkuert { get; set; }

        /// <summary>
        /// Zähler der gewillkürten Quote
        /// </summary>
        public int? GewillkuerteQuoteZaehler { get; set; }

        /// <summary>
        /// Nenner der gewillkürten Quote
        /// </summary>
        public int? GewillkuerteQuoteNenner { get; set; }

        /// <summary>
        /// Fehlermeldung Gewillkürt
        /// </summary>
        public string GewillkuerteErrorText { get; set; }

        /// <summary>
        /// Gibt an, dass die Person noch lebend ist. Nur lebende Personen können Nachkommen haben. Alle
        /// anderen Personen verlieren daher ihre Nachkommen.
        /// </summary>
        public bool IsLebend { get; set; }

        /// <summary>
        /// Gibt an, dass die Person eine Ausschlagung durchgeführt hat.
        /// </summary>
        public bool IsAusschlagung { get; set; }

        /// <summary>
        /// Gibt an, dass die Person einen Erbverzicht geleistet hat.
        /// </summary>
        public bool IsErbverzicht { get; set; }

        /// <summary>
        /// Art des Erbverzichts. Bezieht sich auf {VollverzichtMitVollerAbfindung, VollverzichtMitBegrenzterAbfindung,
        /// VollerPflichtteilsverzicht}
        /// </summary>
        public ArtErbverzicht ArtVerzicht { get; set; }

        /// <summary>
        /// Gibt an, dass die Person einen Pflichtteilsverzicht geleistet hat.
        /// </summary>
        public bool IsPflichtteilsverzicht { get; set; }

        /// <summary>
        /// Gibt an von welchem Bearbeiter die Daten zuletzt verändert worden sind.
        /// </summary>
        public string LetzterBearbeiter { get; set; }

        /// <summary>
        /// Guid des Zentralmandanten
        /// </summary>
        public Guid CentralClientGuid { get; set; }
        #endregion

        /// <summary>
        /// The three ObservableCollections are created in the constructor and, with their private
        /// setters, stay the same instances; ClearInput does not clear them, so their items survive
        /// a reset of the mask.
        /// </summary>
        public ObservableCollection<QuotenPerson> ObservableVaeter { get; private set; }
        public ObservableCollection<QuotenPerson> ObservableMuetter { get; private set; }
        public ObservableCollection<QuotenPerson> ObservableGatten { get; private set; }


    }
}
