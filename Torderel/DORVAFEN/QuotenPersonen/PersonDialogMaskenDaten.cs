/*
 * Holds the values shown and entered in the person dialog: case and client numbers, the person's
 * name, birth date and sex, marital and property status, candidate lists and chosen ids for
 * father, mother and spouse, the relation to the estate owner, a willed share and waiver flags.
 * The constructor creates every list once and sets the ids to their start values. ClearInput later
 * restores the editable values while keeping the same list instances. Sex, marital and property
 * status are enum fields exposed as short numbers, and the special relation setter also writes the
 * general relation id, so the order of assignments matters.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.Framework.PlugInModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Maskendaten im Dialog Person
    /// </summary>
    [Service(typeof(IPersonDialogMaskenDaten))]
    public sealed class PersonDialogMaskenDaten : IPersonDialogMaskenDaten
    {
        #region Fields...

        /// <summary>
        /// Plain backing fields; their properties store and return values without checks or
        /// conversion.
        /// </summary>
        private int idBeratungsanlassIntern;
        private int internalClientNumber;
        private string personName;
        /// <summary>
        /// Starts as an empty string rather than null, so FallBezeichnung reads as empty until a
        /// value is set; the setter stores whatever it is given, null included.
        /// </summary>
        private string fallBezeichnung = string.Empty;
        /// <summary>
        /// IdBeratungsanlass is stored as a long and IdBeratungsanlassIntern as an int; they are
        /// separate values and neither setter touches the other.
        /// </summary>
        long idBeratungsanlass;

        /// <summary>
        /// Both start at Undefined and are read and written only through the short-typed
        /// Familienstand and Gueterstand properties; IsGueterstandAngabePflicht compares this
        /// marital status field directly with Verheiratet.
        /// </summary>
        Familienstand familienStand = Torderel.DORVAFEN.Basis.Definitions.Familienstand.IsUndefined;
        Gueterstand gueterstand = Torderel.DORVAFEN.Basis.Definitions.Gueterstand.IsUndefined;

        /// <summary>
        /// Starts at M, and ClearInput writes M back into this field directly, so a cleared dialog
        /// shows the male value until the Geschlecht property is set again.
        /// </summary>
        Geschlecht geschlecht = Torderel.DORVAFEN.Basis.Definitions.Geschlecht.IsMale;

        /// <summary>
        /// Spezielle Beziehungen, ohne Ehe/Lebensgmeinschaft/PartnerschaftRegLp
        /// </summary>
        short idSpezielleBeziehungZumEigentuemer;

        #endregion

        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        public PersonDialogMaskenDaten()
        {
            // Every collection is created here once. NachnamenListe has no setter and the others
            // have only private setters, so these instances live as long as the object, and
            // ClearInput empties some of them in place instead of replacing them.
            this.NamenListe = new System.Collections.Generic.Dictionary<int, string>();
            this.PersonenListeVaeter = new BindingList<DictionaryEntry>();
            // -1 is the start value of all person ids here, and ClearInput puts the same value
            // back.
            this.IdVater = -1;
            this.PersonenListeMuetter = new BindingList<DictionaryEntry>();
            this.IdMutter = -1;
            this.PersonenListeGatten = new BindingList<DictionaryEntry>();
            this.IdGatte = -1;
            this.NachnamenListe = new ArrayList();

            // Unverzicht is also the value ClearInput restores, so a new object and a cleared one
            // agree on the waiver kind.
            this.ArtVerzicht = ArtErbverzicht.KeinVerzicht;

            // Nothing in this class fills SpezielleBeziehungZumEigentuemerListe or
            // BeziehungVerwandtschaftListe, and ClearInput leaves both untouched.
            this.SpezielleBeziehungZumEigentuemerListe = new BindingList<DictionaryEntry>();
            this.IdBeziehungZumEigentuemer = -1;
            // The setter of IdSpezielleBeziehungZumEigentuemer stores -1 only if
            // BeziehungZuEigentuemerZusatz accepts it, and then also copies it into
            // IdBeziehungVerwandtschaft; if the value is rejected, the backing field keeps its
            // default of zero.
            this.IdSpezielleBeziehungZumEigentuemer = -1;
            this.IdBeziehungZumEigentuemer = -1;

            this.BeziehungVerwandtschaftListe = new System.Collections.Generic.Dictionary<short, string>();
            // Must stay after the IdSpezielleBeziehungZumEigentuemer assignment. That setter may
            // copy -1 into IdBeziehungVerwandtschaft, and this line then replaces it, so a new
            // object always starts with 0x64 here. ClearInput uses the same value in the same
            // order.
            this.IdBeziehungVerwandtschaft = 0x64;

            // The ids of the starting person's father, mother and spouse start at -1, like the
            // person's own relation ids, and ClearInput resets them to -1.
            this.AusgangsPersonIdVater = -1;
            this.AusgangsPersonIdMutter = -1;
            this.AusgangsPersonIdGatte = -1;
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

        /// <inheritdoc />
        /// <summary>
        /// Gibt an, dass die Person eine gewillkürte Erbeinsetzung hat
        /// </summary>
        public bool IsErbeinsetzungGewillkuert { get; set; }

        /// <summary>
        /// Gibt an ob der Gütertsand-ErrorText angezeigt werden soll
        /// </summary>
        public bool IsGueterstandAngabePflicht => familienStand == Torderel.DORVAFEN.Basis.Definitions.Familienstand.Verheiratet;

        /// <summary>
        /// Lese und Schreibschnittstelle um das Handle zu setzen oder zu bekommen
        /// </summary>
        public int Handle { get; set; }

        /// <summary>
        /// Identifikationsnummer (Primary Key) der bearbeiteten Person.
        /// </summary>
        public int IdAusgangsPerson { get; set; }

        /// <summary>
        /// Geschlecht der AusgangsPerson (Um Titel-Männlich/Weiblich bei entsprechenden Beziehungen zu errechnen)
        /// z.B. vom Eigentümer -> geschlecht des Tochter im Planfall
        /// </summary>
        public Geschlecht GeschlechtAusgangsPerson { get; set; }

        /// <summary>
        /// Nachname der AusgangsPerson
        /// </summary>
        public string AusgangsPersonNachname { get; set; }

        /// <summary>
        /// Gibt an ob AusgangsPerson der Eigentümer ist
        /// z.B. ist AusgangsPerson Eigentümer -> 100 % Abweichungen bei Kinder / AusgangsPerson nicht Eigentümer -> Abweichungen bei Gatten / Vater / Mutter sind erlaubt
        /// </summary>
        public bool AusgangsPersonIsEigentuemer { get; set; }

        /// <summary>
        /// ID des Vaters der AusgangsPerson
        /// </summary>
        public int AusgangsPersonIdVater { get; set; }

        /// <summary>
        /// ID der Mutter der AusgangsPerson
        /// </summary>
        public int AusgangsPersonIdMutter { get; set; }

        /// <summary>
        /// ID des Gatten der AusgangsPerson
        /// </summary>
        public int AusgangsPersonIdGatte { get; set; }

        /// <summary>
        /// Gibt an wie Person erstellt wurde (Im Planfall, aufbauend auf einer anderen Person, völlig neu, durch den Eigentühmer)
        /// </summary>
        public PersonDirektanlageArt AnlageArt { get; set; }


        /// <summary>
        /// reset/init the 'editable' stuff (form is modal, so we don't need to reset the computed lists)
        /// </summary>
        public void ClearInput()
        {
            // Resets only the values a user edits. Case and client numbers, marital and property
            // status with their dates, error texts, IsErbverzicht, IsErbeinsetzungGewillkuert and
            // the candidate lists for father, mother, spouse and special relations keep what they
            // held.
            this.DbIndex = -1;

            // Writes the backing field, not PersonName, so afterwards the PersonName getter falls
            // back to ClientName; for example, with ClientName "X" it returns "X" until a name is
            // set.
            this.personName = string.Empty;
            this.PersonVorname = string.Empty;
            this.PersonGeburtsdatum = null;
            // Set through the field, bypassing the short conversion of the Geschlecht property;
            // the result is the same M as in the field initializer.
            this.geschlecht = Torderel.DORVAFEN.Basis.Definitions.Geschlecht.IsMale;
            this.IdAusgangsPerson = -1;
            // A cleared person counts as living and without renunciation or compulsory share
            // waiver; IsErbverzicht is not touched here.
            this.IsLebend = true;
            this.IsAusschlagung = false;
            this.IsPflichtteilsverzicht = false;
            // Both parts of the willed share become null, so a cleared person carries no share at
            // all rather than a fraction such as 0/0.
            this.GewillkuerteQuoteZaehler = null;
            this.GewillkuerteQuoteNenner = null;

            // Clear empties the existing instances, so any binding to NamenListe or NachnamenListe
            // keeps its reference and sees the lists become empty.
            this.NamenListe.Clear();
            this.NachnamenListe.Clear();
            this.IdVater = -1;
            this.IdMutter = -1;
            this.IdGatte = -1;
            // Same order as in the constructor: the special relation is set first, because its
            // setter can copy -1 into IdBeziehungVerwandtschaft, and the reset of
            // IdBeziehungVerwandtschaft to 0x64 that follows then wins.
            this.IdSpezielleBeziehungZumEigentuemer = -1;
            this.IdBeziehungZumEigentuemer = -1;
            this.IdBeziehungVerwandtschaft = 0x64;
            this.ArtVerzicht = ArtErbverzicht.KeinVerzicht;

            this.AusgangsPersonIdVater = -1;
            this.AusgangsPersonIdMutter = -1;
            this.AusgangsPersonIdGatte = -1;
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
                // A null or empty stored name counts as absent, and the client's name is returned
                // instead. A stored name such as "Y" is returned unchanged, so the getter can show
                // a value the setter never received.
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
        /// Liste mit den Nachnamen aller definierten Personen. Die Liste wird persistiert, damit der Berater spezifische Namen einfügen kann.
        /// </summary>
        public ArrayList NachnamenListe { get; }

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
                // The enum is cast to short for the dialog. The setter accepts any short back,
                // including numbers without a named Familienstand member, because an enum cast
                // does not check its range.
                return (short)this.familienStand;
            }

            set
            {
                // Changing this value also changes IsGueterstandAngabePflicht, which is true only
                // while the stored value equals Verheiratet.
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
                // Same unchecked short-to-enum cast as for the marital status; the stored
                // Gueterstand has no effect on IsGueterstandAngabePflicht.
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
                // Returns the stored value as a short; after construction or ClearInput that is
                // the short of M.
                return (short)this.geschlecht;
            }

            set
            {
                // Any short is stored as a Geschlecht; ClearInput bypasses this setter and writes
                // M into the field.
                this.geschlecht = (Geschlecht)value;
            }
        }

        /// <summary>
        /// Ggf. vorhandene Fehlermeldung des ComboBoxes
        /// </summary>
        public string GeschlechtErrorText { get; set; }

        #endregion

        #region PersonBeziehungen

        /// <inheritdoc />
        /// <summary>
        /// Gibt an, dass die Person noch lebend ist. Nur lebende Personen können Nachkommen haben. Alle
        /// anderen Personen verlieren daher ihre Nachkommen.
        /// </summary>
        public bool IsLebend { get; set; }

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
        /// Liste der Beziehungen der Person zum Eigentümer, oder zu einer anderen, für dieselbe Person
        /// gültigen, Beziehung, die als Verwandtschaftsgrad Beziehung verwendet werden dürfen, die nicht
        /// direkt einer Eigentümerbeziehung zugeordnet sind.
        /// </summary>
        public System.Collections.Generic.Dictionary<short, string> BeziehungVerwandtschaftListe { get; private set; }

        /// <inheritdoc />
        /// <summary>
        /// Bezeichnung (Label) für den Verwandtschaftsgrad, der durch die Ausprägung der Eigentümerbeziehung
        /// bestimmt wird.
        /// </summary>
        public string VerwandtschaftsgradLabel => "Beziehung zu Eigentümer: ";

        /// <inheritdoc />
        /// <summary>
        /// 'Weibliche' Bezeichnung der Person im Bezug zær Ankerperson, eigentlichr Vorname+Titel
        /// Kind -> Tochter / Entdernter Verwandter -> Tante /Wenn die Person selbst der Eigentümer ist, dann ohne Titel ! "
        /// </summary>
        public string TitelVerwandterVon { get; set; }

        /// <summary>
        /// Die eigentliche Beziehung der Person zum Eigentümer, jedoch nicht für die Ausprägungen
        /// {32, 33, 34, 35, 36, 37} verwendet wird, für die dann die Vorschlagsliste, die in IdBeziehungZumEigentuemer steht.
        /// </summary>
        public short IdBeziehungVerwandtschaft { get; set; }

        /// <summary>
        /// Liste mit Personen, die als spezielle Beziehungen verwendet werden dürfen
        /// </summary>
        public BindingList<DictionaryEntry> SpezielleBeziehungZumEigentuemerListe { get; private set; }

        /// <summary>
        /// Die spezielle Beziehung zum Eigentümer
        /// </summary>
        public short IdBeziehungZumEigentuemer { get; set; }

        /// <summary>
        /// Spezielle Beziehungen, ohne Ehe/Lebensgmeinschaft
        /// </summary>
        public short IdSpezielleBeziehungZumEigentuemer
        {
            get
            {
                return this.idSpezielleBeziehungZumEigentuemer;
            }

            set
            {
                // The number is turned into a BeziehungZuAnkerperson and checked by
                // BeziehungZuEigentuemerZusatz. Only an accepted value is stored, and it is
                // written to IdBeziehungVerwandtschaft as well, so both properties then hold the
                // same number. A rejected value is dropped silently: no exception is thrown, and
                // both properties keep their earlier values.
                if (BeziehungZuEigentuemerZusatz.IsSpezielleBeziehungZumEigentuemerOrUndefined((BeziehungZuAnkerperson)(int)value))
                {
                    // Because of this copy, code that sets IdBeziehungVerwandtschaft must do so
                    // after this property if its own value is to remain.
                    this.IdBeziehungVerwandtschaft = value;
                    this.idSpezielleBeziehungZumEigentuemer = value;
                }
            }
        }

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

        /// <inheritdoc />
        /// <summary>
        /// If all mandatory Data is set, then enable ok
        /// </summary>
        public bool OkEnabled { get; set; }

        /// <summary>
        /// Guid des Zentralmandanten
        /// </summary>
        public Guid CentralClientGuid { get; set; }
        #endregion
    }


}
