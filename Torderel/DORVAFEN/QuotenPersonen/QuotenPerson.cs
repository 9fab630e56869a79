/*
 * Models one party of an inheritance share calculation as a mutable, serializable object whose
 * setters raise a per-property change event only when the stored value actually differs. Every
 * constructor starts from SetQuotenpersonDefaultValues, where the name "-" and the database index
 * -1 mark a person not yet filled in, and IsValid, GetName and the comma formatter test for
 * exactly these markers. Life status, the kind and fraction of renunciation and the disclaimer
 * flag feed the predicates IsAsDead, IsVollverzicht and IsErbend. Two static mappings turn a
 * relationship and a purpose into an internal class and a tax class. CompareTo sends each sort
 * kind to one of the static comparers at the end of the class.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using Basis;
    using Basis.Definitions;
    using Data;
    using Framework.ComponentModel;
    using Framework.Diagnostics;
    using Srv.Data.TransportData;
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;

    [Serializable]
    public class QuotenPerson : IQuotenPerson, ITransportData
    {
        /// <summary>
        /// Every constructor sets this to -1, and only the assertion in the Handle setter reads it;
        /// the handle value itself is kept in dbIndex.
        /// </summary>
        private int handle;
        private string vorname;
        private string name;
        private DateTime gebDatum;
        private Geschlecht geschlecht;
        private bool isLebend;
        /// <summary>
        /// The quota fields are fractions; the defaults carry a variable key from QuotenConstants
        /// that tells the kind of quota apart, while erbverzichtAnteil is created without a key.
        /// </summary>
        private Bruch gesetzlicheQuote;
        private Bruch pflichtQuote;
        private Bruch gewillkuerteQuote;
        private Bruch zuwachsAusschlagung;
        private Bruch zuwachsVerzichte;
        private bool isAusschlagung;
        private bool isBeschwert;
        private ArtErbverzicht artErbverzicht;
        /// <summary>
        /// The renounced fraction; the predicates below compare it with 1 for a full renunciation
        /// and check the open range between 0 and 1 for a partial one.
        /// </summary>
        private Bruch erbverzichtAnteil;
        private bool isPflichtteilsverzicht;
        private bool isInlaender;
        private ErbOrdnung erbOrdnung;
        /// <summary>
        /// Shared store for DBIndex and Handle; -1 means the person has no stored record and makes
        /// IsValid false.
        /// </summary>
        private int dbIndex;
        /// <summary>
        /// Starts at QuotenConstants.NoLevel and is only changed through the Ebene setter or copied
        /// by the copy constructor.
        /// </summary>
        private int ebene;
        /// <summary>
        /// Second key of the EbenenInfo sort: with equal level info, the person with fewer parents
        /// sorts first.
        /// </summary>
        private short anzElternteile;
        private bool hasChanged;
        /// <summary>
        /// Read by IsVollverzicht through BeziehungExtern and by the relationship sort; the default
        /// values create a fresh instance so that these reads find an object.
        /// </summary>
        private BeziehungSteuerklasse beziehungStKlasse;
        private Familienstand familienstand;
        private DateTime? familienstandSeit;
        private Gueterstand gueterstand;
        private DateTime? gueterstandSeit;
        private bool isPflichtteilsBerechtigt;
        private Bruch gesetzlicheQuoteFuerPflichtteil;
        /// <summary>
        /// First key of the EbenenInfo sort, compared case-insensitively in the invariant culture.
        /// </summary>
        private string sortEbenenInfo;
        /// <summary>
        /// Plain data with no change events; the copy constructor carries both values over, and the
        /// defaults are Guid.Empty and the same default date that is used for the birth date.
        /// </summary>
        private Guid sddGuid;
        private DateTime sddAbgleichdatum;

        /// <summary>
        /// Each event below is raised with EventArgs.Empty by its setter after the new value has
        /// been stored, and only when the value differs, so handlers already see the new state and
        /// assigning the same value twice raises the event once.
        /// </summary>
        public event EventHandler VornameChanged;
        public event EventHandler NameChanged;
        public event EventHandler GeburtsdatumChanged;
        public event EventHandler GeschlechtChanged;
        public event EventHandler IsLebendChanged;
        public event EventHandler GesetzlicheQuoteChanged;
        public event EventHandler GewillkuerteQuoteChanged;
        public event EventHandler PflichtQuoteChanged;
        public event EventHandler IsAusschlagungChanged;
        public event EventHandler IsBeschwertChanged;
        public event EventHandler ArtErbverzichtChanged;
        public event EventHandler IsPflichtteilsverzichtChanged;
        public event EventHandler ErbverzichtAnteilChanged;
        public event EventHandler IsPflichtteilsBerechtigtChanged;
        public event EventHandler GesetzlicheQuoteFuerPflichtteilChanged;
        public event EventHandler IsInlaenderChanged;
        public event EventHandler SortEbenenInfoChanged;
        public event EventHandler FamilienstandChanged;
        public event EventHandler FamilienstandSeitChanged;
        public event EventHandler GueterstandChanged;
        public event EventHandler GueterstandSeitChanged;
        public event EventHandler EbeneChanged;

        /// <summary>
        /// Alias for DBIndex: reading returns it and writing stores into it, so setting either
        /// property changes both. Assigning the current value does nothing at all.
        /// </summary>
        public int Handle
        {
            get { return DBIndex; }
            set
            {
                if (DBIndex != value)
                {
                    Trace.Assert(handle == -1, "Es wurde versucht den Handle einer Person zu setzen, die bereits einen gültigen Handle hat");
                    DBIndex = value;
                }
            }
        }

        /// <summary>
        /// Compared with ordinal string equality, so a change of case counts as a change and raises
        /// NameChanged. The value "-" is the unset marker that IsValid, GetName and the comma
        /// formatter test for.
        /// </summary>
        public string Name
        {
            get { return name; }
            set
            {
                if (name != value)
                {
                    name = value;
                    if (this.NameChanged != null)
                    {
                        this.NameChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public string Vorname
        {
            get { return vorname; }
            set
            {
                if (vorname != value)
                {
                    vorname = value;
                    if (this.VornameChanged != null)
                    {
                        this.VornameChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public DateTime Geburtsdatum
        {
            get { return gebDatum; }
            set
            {
                if (gebDatum != value)
                {
                    gebDatum = value;
                    if (this.GeburtsdatumChanged != null)
                    {
                        this.GeburtsdatumChanged(this, EventArgs.Empty);
                    }
                }
            } 
        }

        /// <summary>
        /// Besides raising its own event, the value UnknownOrNotCertain makes all four name display
        /// properties return the bare Name without first name or date.
        /// </summary>
        public Geschlecht Geschlecht
        {
            get { return geschlecht; }
            set
            {
                if (geschlecht != value)
                {
                    geschlecht = value;
                    if (this.GeschlechtChanged != null)
                    {
                        this.GeschlechtChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// False makes IsAsDead true and IsVollverzicht true for every condition, and makes the
        /// PflichtQuote getter return zero.
        /// </summary>
        [Searchable(false)]
        public bool IsLebend
        {
            get { return isLebend; }
            set
            {
                if (isLebend != value)
                {
                    isLebend = value;
                    if (this.IsLebendChanged != null)
                    {
                        this.IsLebendChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Holds the statutory quota; the getter returns the stored fraction as it is, with no
        /// condition on life status or entitlement.
        /// </summary>
        public Bruch GesetzlicheQuote
        {
            get { return gesetzlicheQuote; }
            set
            {
                if (gesetzlicheQuote != value)
                {
                    gesetzlicheQuote = value;
                    if (this.GesetzlicheQuoteChanged != null)
                    {
                        this.GesetzlicheQuoteChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        
        /// <summary>
        /// Reading yields the stored quota only when the person is both entitled and alive;
        /// otherwise a new zero fraction with the compulsory-share key is built on every read. The
        /// stored value is kept, so switching entitlement back to true makes it visible again.
        /// </summary>
        public Bruch PflichtQuote
        {
            get
            {
                if (this.IsPflichtteilsBerechtigt && this.IsLebend)
                {
                    return pflichtQuote;
                }
                return new Bruch(0, QuotenConstants.VarKeyQuotePflicht);
            }
            set
            {
                // A null stored value always counts as a change, so the first assignment after a
                // null raises the event even when the new value is also null.
                if ((pflichtQuote == null) || (pflichtQuote != value))
                {
                    pflichtQuote = value;
                    if (this.PflichtQuoteChanged != null)
                    {
                        this.PflichtQuoteChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        
        public Bruch GewillkuerteQuote 
        {
            get { return gewillkuerteQuote; }
            set 
            {
                if (gewillkuerteQuote != value)
                {
                    gewillkuerteQuote = value;
                    if (this.GewillkuerteQuoteChanged != null)
                    {
                        this.GewillkuerteQuoteChanged(this, EventArgs.Empty);
                    }
                }
            }
        }
        
        /// <summary>
        /// Stores the share gained from disclaimers without raising any event. None of the
        /// constructors assigns it, so it is null until it is set.
        /// </summary>
        public Bruch ZuwachsAusschlagung 
        {
            get { return zuwachsAusschlagung; }
            set
            {
                if ((zuwachsAusschlagung == null) || (zuwachsAusschlagung != value))
                {
                    zuwachsAusschlagung = value;
                }
            }
        }
        
        /// <summary>
        /// Stores the share gained from renunciations without raising an event; like
        /// ZuwachsAusschlagung it is null until assigned.
        /// </summary>
        public Bruch ZuwachsVerzichte                               
        {
            get { return zuwachsVerzichte; }
            set
            {
                if (zuwachsVerzichte != value)
                {
                    zuwachsVerzichte = value;
                }
            } 
        }

        /// <summary>
        /// Feeds the EbenenInfo sort, where it is compared case-insensitively before parent count,
        /// age and first name.
        /// </summary>
        public string SortEbenenInfo
        {
            get { return sortEbenenInfo; }
            set
            {
                if (sortEbenenInfo != value)
                {
                    sortEbenenInfo = value;
                    if (this.SortEbenenInfoChanged != null)
                    {
                        this.SortEbenenInfoChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// A disclaimer excludes the person in IsErbend only under GesetzlicheErbteile; under
        /// Pflichtteile it is not checked. It also drives the Ausschlagung sort.
        /// </summary>
        [Searchable(false)]
        public bool IsAusschlagung
        {
            get { return isAusschlagung; }
            set
            {
                if (isAusschlagung != value)
                {
                    isAusschlagung = value;
                    if (this.IsAusschlagungChanged != null)
                    {
                        this.IsAusschlagungChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Searchable(false)]
        public bool IsBeschwert
        {
            get { return isBeschwert; }
            set
            {
                if (isBeschwert != value)
                {
                    isBeschwert = value;
                    if (this.IsBeschwertChanged != null)
                    {
                        this.IsBeschwertChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Works together with ErbverzichtAnteil: TeilVerzicht with a fraction of 1 makes IsAsDead
        /// true, StammVerzicht with 1 makes IsVollerStammVerzicht true, and any kind other than
        /// KeinVerzicht matters for IsVollverzicht and GetVerzichtsAnteil.
        /// </summary>
        [Searchable(false)]
        public ArtErbverzicht ArtErbverzicht
        {
            get { return artErbverzicht; }
            set
            {
                if (artErbverzicht != value)
                {
                    artErbverzicht = value;
                    if (this.ArtErbverzichtChanged != null)
                    {
                        this.ArtErbverzichtChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Only IsVollverzicht reads this, for Pflichtteile, and only when a renunciation with a
        /// fraction of 1 exists.
        /// </summary>
        [Searchable(false)]
        public bool IsPflichtteilsverzicht
        {
            get { return isPflichtteilsverzicht; }
            set
            {
                if (isPflichtteilsverzicht != value)
                {
                    isPflichtteilsverzicht = value;
                    if (this.IsPflichtteilsverzichtChanged != null)
                    {
                        this.IsPflichtteilsverzichtChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Assigned directly, with no comparison and no change event.
        /// </summary>
        public Bruch ErbverzichtAnteil
        {
            get { return erbverzichtAnteil; }
            set
            {
                erbverzichtAnteil = value;
            }
        }

        /// <summary>
        /// Together with IsLebend this decides whether the PflichtQuote getter returns the stored
        /// quota or zero.
        /// </summary>
        [Searchable(false)]
        public bool IsPflichtteilsBerechtigt
        {
            get { return isPflichtteilsBerechtigt; }
            set
            {
                if (isPflichtteilsBerechtigt != value)
                {
                    isPflichtteilsBerechtigt = value;
                    if (this.IsPflichtteilsBerechtigtChanged != null)
                    {
                        this.IsPflichtteilsBerechtigtChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Same rule as PflichtQuote, where a stored null always counts as a change, but the getter
        /// returns the stored value with no condition.
        /// </summary>
        public Bruch GesetzlicheQuoteFuerPflichtteil
        {
            get { return gesetzlicheQuoteFuerPflichtteil; }
            set
            {
                if ((gesetzlicheQuoteFuerPflichtteil == null) || (gesetzlicheQuoteFuerPflichtteil != value))
                {
                    gesetzlicheQuoteFuerPflichtteil = value;
                    if (this.GesetzlicheQuoteFuerPflichtteilChanged != null)
                    {
                        this.GesetzlicheQuoteFuerPflichtteilChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Searchable(false)]
        public bool IsInlaender
        {
            get { return isInlaender; }
            set
            {
                if (isInlaender != value)
                {
                    isInlaender = value;
                    if (this.IsInlaenderChanged != null)
                    {
                        this.IsInlaenderChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Store behind Handle as well; changes here raise no event.
        /// </summary>
        [Searchable(false)]
        public int DBIndex
        {
            get { return dbIndex; }
            set
            {
                if (dbIndex != value)
                {
                    dbIndex = value;
                }
            }
        }

        /// <summary>
        /// Drives OrdnungToString and the Ordnung and Verwandtschaft sorts. The default is
        /// ErbOrdnung.Dummy, which OrdnungToString turns into an empty string.
        /// </summary>
        [Searchable(false)]
        public ErbOrdnung ErbOrdnung
        {
            get { return erbOrdnung; }
            set
            {
                if (erbOrdnung != value)
                {
                    erbOrdnung = value;
                }
            }
        }

        [Searchable(false)]
        public Familienstand Familienstand
        {
            get { return familienstand; }
            set
            {
                if (familienstand != value)
                {
                    familienstand = value;
                    if (this.FamilienstandChanged != null)
                    {
                        this.FamilienstandChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Nullable comparison: a null against a date, or two different dates, counts as a change;
        /// two nulls do not.
        /// </summary>
        [Searchable(false)]
        public DateTime? FamilienstandSeit
        {
            get { return familienstandSeit; }
            set
            {
                if (this.familienstandSeit != value)
                {
                    familienstandSeit = value;
                    if (this.FamilienstandSeitChanged != null)
                    {
                        this.FamilienstandSeitChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Searchable(false)]
        public Gueterstand Gueterstand
        {
            get { return gueterstand; }
            set
            {
                if (gueterstand != value)
                {
                    gueterstand = value;
                    if (this.GueterstandChanged != null)
                    {
                        this.GueterstandChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// The default is DateTime.MinValue rather than null, so HasValue is true on a fresh
        /// person, unlike FamilienstandSeit.
        /// </summary>
        [Searchable(false)]
        public DateTime? GueterstandSeit
        {
            get { return gueterstandSeit; }
            set
            {
                if (gueterstandSeit != value)
                {
                    gueterstandSeit = value;
                    if (this.GueterstandSeitChanged != null)
                    {
                        this.GueterstandSeitChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Plain flag that none of the setters in this class touch, so callers set and clear it
        /// themselves; the copy constructor carries it over.
        /// </summary>
        [Searchable(false)]
        public bool HasChanged
        {
            get { return hasChanged; }
            set { hasChanged = value; }
        }

        /// <summary>
        /// The getter returns the relationship object that IsVollverzicht and VergleicheBeziehung
        /// read through BeziehungExtern.
        /// </summary>
        [Searchable(false)]
        public BeziehungSteuerklasse BeziehungSteuerklasse
        {
            get
            {
                return beziehungStKlasse;
            }
            set
            {
                if (beziehungStKlasse != value)
                {
                    beziehungStKlasse = value;
                }
            }
        }

        /// <summary>
        /// Starts at QuotenConstants.NoLevel; EbeneChanged is raised only when the value really
        /// changes.
        /// </summary>
        public int Ebene
        {
            get { return ebene; }
            set
            {
                if (ebene != value)
                {
                    ebene = value;
                    if (this.EbeneChanged != null)
                    {
                        this.EbeneChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Changes here raise no event, although the EbenenInfo sort uses this value as a
        /// tie-breaker.
        /// </summary>
        public short AnzElternteile
        {
            get { return anzElternteile; }
            set
            {
                if (anzElternteile != value)
                {
                    anzElternteile = value;
                }
            }
        }

        /// <summary>
        /// For an unknown or uncertain sex only Name is returned; otherwise the result is "Name,
        /// Vorname" followed by the birth date in the current culture's short format.
        /// </summary>
        public string NameVornameGeburtsdatum
        {
            get
            {
                if (geschlecht == Geschlecht.IsUndefined)
                {
                    return this.Name;
                }
                else
                {
                    return FormatPersonNameKommaVornameGeburtsdatum(this.Name, this.Vorname, this.Geburtsdatum);
                }
            }
        }

        /// <summary>
        /// Same rule without the date. This is the key of the default name sort, so persons of
        /// unknown sex are sorted by Name alone.
        /// </summary>
        public string NameVorname
        {
            get
            {
                if (geschlecht == Geschlecht.IsUndefined)
                {
                    return this.Name;
                }
                else
                {
                    return FormatPersonNameKommaVornameGeburtsdatum(this.Name, this.Vorname, null);
                }
            }
        }

        /// <summary>
        /// Builds "Name, Vorname" and then appends ", " and the short date. A null or empty name,
        /// or the marker "-", adds nothing, and an empty first name drops its comma. Example: name
        /// N, first name V and no date give "N, V"; name N, an empty first name and a date give "N,
        /// " followed by the date.
        /// </summary>
        public static string FormatPersonNameKommaVornameGeburtsdatum(string personName, string personVorname, DateTime? geburtsdatum)
        {
            string result = string.Empty;
            if (!string.IsNullOrEmpty(personName) && (personName != "-"))
            {
                if (!string.IsNullOrEmpty(personVorname))
                {
                    result = personName + ", " + personVorname;
                }
                else
                {
                    result = personName;
                }
            }
            if (geburtsdatum.HasValue)
            {
                // The "d" pattern with CurrentCulture makes the date text depend on the thread
                // culture.
                result = result + ", " + geburtsdatum.Value.ToString("d", CultureInfo.CurrentCulture);
            }
            return result;
        }

        /// <summary>
        /// Calls the formatter below with the stored Name, so for a known sex that name reaches the
        /// formatter's Guard check.
        /// </summary>
        public string VornameNameGeburtsdatum
        {
            get
            {
                if (geschlecht == Geschlecht.IsUndefined)
                {
                    return this.Name;
                }
                else
                {
                    return FormatPersonVornameNameGeburtsdatum(this.Name, this.Vorname, this.Geburtsdatum);
                }
            }
        }

        /// <summary>
        /// Unlike the comma variant this one checks the name through Guard and gives "-" no special
        /// handling, so the marker appears as it is. Example: first name V, name N and a date give
        /// "V N, " followed by the short date; without a first name the result starts with the name
        /// alone.
        /// </summary>
        public static string FormatPersonVornameNameGeburtsdatum(string personName, string personVorname, DateTime? geburtsdatum)
        {
            Guard.ArgumentNotNullOrEmptyString(personName, "personName");
            string result = personName;
            if (!string.IsNullOrEmpty(personVorname))
            {
                result = personVorname + " " + result;
            }
            if (geburtsdatum.HasValue)
            {
                result = result + ", " + geburtsdatum.Value.ToString("d", CultureInfo.CurrentCulture);
            }
            return result;
        }

        /// <summary>
        /// Same rule as VornameNameGeburtsdatum, but with no date appended.
        /// </summary>
        public string VornameName
        {
            get
            {
                if (geschlecht == Geschlecht.IsUndefined)
                {
                    return this.Name;
                }
                else
                {
                    return FormatPersonVornameNameGeburtsdatum(this.Name, this.Vorname, null);
                }
            }
        }

        public Guid SddGuid
        {
            get { return sddGuid; }
            set { sddGuid = value; }
        }

        public DateTime SddAbgleichdatum
        {
            get { return sddAbgleichdatum; }
            set { sddAbgleichdatum = value; }
        }

        /// <summary>
        /// Leaves every field at the defaults, so the new person fails IsValid until both Name and
        /// Handle have been set.
        /// </summary>
        public QuotenPerson()
        {
            SetQuotenpersonDefaultValues();
        }

        /// <summary>
        /// Copies the given person into a new instance. Fields are written directly, so no change
        /// events are raised.
        /// </summary>
        public QuotenPerson(QuotenPerson person)
        {
            if (person == null) throw new ArgumentNullException("person");

            this.handle = -1;

            this.vorname = person.Vorname;
            this.name = person.Name;
            this.gebDatum = person.Geburtsdatum;
            this.geschlecht = person.Geschlecht;
            this.isLebend = person.IsLebend;
            this.gesetzlicheQuote = person.GesetzlicheQuote;
            this.gewillkuerteQuote = person.GewillkuerteQuote;
            // Reads through the getter, so the copy holds the stored quota only if the source is
            // entitled and alive, and a zero fraction otherwise.
            this.pflichtQuote = person.PflichtQuote;
            this.isAusschlagung = person.IsAusschlagung;
            this.isBeschwert = person.IsBeschwert;
            this.artErbverzicht = person.ArtErbverzicht;
            this.erbverzichtAnteil = person.ErbverzichtAnteil;
            this.isPflichtteilsverzicht = person.IsPflichtteilsverzicht;
            this.isPflichtteilsBerechtigt = person.IsPflichtteilsBerechtigt;
            this.gesetzlicheQuoteFuerPflichtteil = person.GesetzlicheQuoteFuerPflichtteil;
            this.isInlaender = person.IsInlaender;
            this.erbOrdnung = person.ErbOrdnung;
            // Copying the database index gives the copy the same Handle as its source, so
            // CheckIdentity treats the two as the same person.
            this.dbIndex = person.DBIndex;
            this.sortEbenenInfo = person.sortEbenenInfo;

            this.ebene = person.Ebene;

            this.familienstand = person.Familienstand;
            this.familienstandSeit = person.FamilienstandSeit;
            this.gueterstand = person.Gueterstand;
            this.gueterstandSeit = person.GueterstandSeit;

            this.anzElternteile = person.anzElternteile;
            this.hasChanged = person.hasChanged;
            this.beziehungStKlasse = person.BeziehungSteuerklasse;

            this.sddGuid = person.SddGuid;
            this.sddAbgleichdatum = person.SddAbgleichdatum;
        }

        /// <summary>
        /// Starts from the defaults and then overwrites only first name, name, birth date, sex and
        /// database index; quotas, renunciations and the relationship keep their default values.
        /// </summary>
        public QuotenPerson(IPersonen value)
        {
            Guard.ArgumentNotNull(value, "value");

            SetQuotenpersonDefaultValues();
            this.handle = -1;

            this.vorname = value.Vorname;
            this.name = value.Name;
            this.gebDatum = value.GebDatum.DBDate2DateTime();
            // The sex is taken by casting the value of IsMaennlich to Geschlecht, so the
            // underlying enum values must match the stored codes.
            this.geschlecht = (Geschlecht)value.IsMaennlich;

            // IdThePerson becomes the database index and therefore also the Handle.
            this.dbIndex = value.IdThePerson;
        }

        /// <summary>
        /// Chains to the default constructor, then writes the given values; all quotas are reset to
        /// zero fractions with their keys and entitlement to false.
        /// </summary>
        public QuotenPerson(string vorname, string name, DateTime geburtsdatum, Geschlecht geschlecht,
                            bool isLebend, bool isAusschlagung, ArtErbverzicht artErbverzicht,
                            bool isPflichtteilsverzicht, bool isInlaender) : this()
        {
            SetQuotenpersonDefaultValues();
            this.handle = -1;

            this.vorname = vorname;
            this.name = name;
            this.gebDatum = geburtsdatum;
            this.geschlecht = geschlecht;
            this.isLebend = isLebend;
            this.gesetzlicheQuote = new Bruch(0, QuotenConstants.VarKeyQuoteGesetzlich);
            this.pflichtQuote = new Bruch(0, QuotenConstants.VarKeyQuotePflicht);
            this.gesetzlicheQuoteFuerPflichtteil = new Bruch(0, QuotenConstants.VarKeyQuotePflicht);

            this.isAusschlagung = isAusschlagung;
            this.isBeschwert = false;
            this.artErbverzicht = artErbverzicht;
            this.erbverzichtAnteil = new Bruch(0);
            // These three assignments go through the property setters, but no handler can be
            // attached to a new object yet, so no events are raised.
            this.IsPflichtteilsverzicht = isPflichtteilsverzicht;
            this.IsPflichtteilsBerechtigt = false;
            this.IsInlaender = isInlaender;
        }

        /// <summary>
        /// Sets the markers the rest of the class tests for: handle and dbIndex -1, name "-", sex
        /// UnknownOrNotCertain, alive, resident, no renunciation, order Dummy and level NoLevel. It
        /// also creates a fresh relationship object and zero fractions keyed by quota kind, so the
        /// predicates and comparers can read them without null checks.
        /// </summary>
        private void SetQuotenpersonDefaultValues()
        {
            this.handle = -1;

            this.vorname = string.Empty;
            this.name = "-";
            // The same default date is used for SddAbgleichdatum further down.
            this.gebDatum = new System.DateTime(1900, 1, 1);
            this.geschlecht = Geschlecht.IsUndefined;
            this.isLebend = true;
            this.beziehungStKlasse = new BeziehungSteuerklasse();
            this.gesetzlicheQuote = new Bruch(0, QuotenConstants.VarKeyQuoteGesetzlich);
            this.pflichtQuote = new Bruch(0, QuotenConstants.VarKeyQuotePflicht);
            this.isAusschlagung = false;
            this.isBeschwert = false;
            this.artErbverzicht = ArtErbverzicht.KeinVerzicht;
            this.erbverzichtAnteil = new Bruch(0);
            this.isPflichtteilsverzicht = false;
            this.isPflichtteilsBerechtigt = false;
            this.gewillkuerteQuote = new Bruch(0, QuotenConstants.VarKeyQuoteGewillkuert);
            this.gesetzlicheQuoteFuerPflichtteil = new Bruch(0, QuotenConstants.VarKeyQuotePflicht);
            this.isInlaender = true;
            this.erbOrdnung = ErbOrdnung.Erblasser;
            this.dbIndex = -1;
            this.sortEbenenInfo = string.Empty;
            this.ebene = QuotenConstants.NoLevel;
            this.familienstand = Familienstand.Ledig;
            this.familienstandSeit = null;
            this.gueterstand = Gueterstand.IsUnknown;
            this.gueterstandSeit = DateTime.MinValue;

            this.hasChanged = false;
            this.anzElternteile = 0;
            this.sddGuid = Guid.Empty;
            this.sddAbgleichdatum = new DateTime(1900, 01, 01);
        }

        /// <summary>
        /// Pure mapping from a relationship and a purpose to the internal class. Only the group
        /// ending in EltGrErb and the case EltErbEinesKindesLEbDesP depend on the purpose; every
        /// other case returns a fixed class.
        /// </summary>
        public static SteuerklasseInternFuerPersFb BerechneSteuerklasseInternFuerPersFb(BeziehungZuAnkerperson beziehung, Ermittlungszweck zweck)
        {
            switch (beziehung)
            {
                case BeziehungZuAnkerperson.Gatte:
                    return SteuerklasseInternFuerPersFb.EhegatteLebenspartner_01;
                case BeziehungZuAnkerperson.Lebenspartner:
                    return SteuerklasseInternFuerPersFb.EhegatteLebenspartner_01;
                case BeziehungZuAnkerperson.KindVonVerstorbKind:
                    return SteuerklasseInternFuerPersFb.EhegatteLebenspartner_01;
                case BeziehungZuAnkerperson.Stiefkind:
                    return SteuerklasseInternFuerPersFb.KinderVorverstorbenerKinder_03;
                case BeziehungZuAnkerperson.Kind:
                    return SteuerklasseInternFuerPersFb.Kinder_02;
                case BeziehungZuAnkerperson.Vater:
                case BeziehungZuAnkerperson.Mutter:
                case BeziehungZuAnkerperson.Grossvater:
                case BeziehungZuAnkerperson.Grossmutter:
                case BeziehungZuAnkerperson.Voreltern:
                    // Example: EltGrErb with purpose Schenkung gives SkOhneLa, and the same
                    // relationship with any other purpose gives SkMitLa.
                    if (zweck == Ermittlungszweck.Schenkungsteuer)
                    {
                        return SteuerklasseInternFuerPersFb.PersonMitSteuerklasseII_05;
                    }
                    else
                    {
                        return SteuerklasseInternFuerPersFb.SonstigePersonenMitSteuerklasseI_04;
                    }
                case BeziehungZuAnkerperson.BruderSchwester:
                    return SteuerklasseInternFuerPersFb.PersonMitSteuerklasseII_05;
                case BeziehungZuAnkerperson.NeffeNichte:
                    return SteuerklasseInternFuerPersFb.PersonMitSteuerklasseII_05;
                case BeziehungZuAnkerperson.OnkelTante:
                    return SteuerklasseInternFuerPersFb.UebrigePersonMitSteuerklasseIII_06;
                case BeziehungZuAnkerperson.CousinSine:
                    return SteuerklasseInternFuerPersFb.UebrigePersonMitSteuerklasseIII_06;
                case BeziehungZuAnkerperson.Entfernt:
                    return SteuerklasseInternFuerPersFb.UebrigePersonMitSteuerklasseIII_06;
                case BeziehungZuAnkerperson.Stiefvatermutter:
                    return SteuerklasseInternFuerPersFb.PersonMitSteuerklasseII_05;
                case BeziehungZuAnkerperson.AdoptRealParent:
                    return SteuerklasseInternFuerPersFb.PersonMitSteuerklasseII_05;
                case BeziehungZuAnkerperson.Schwiegervatermutter:
                    return SteuerklasseInternFuerPersFb.PersonMitSteuerklasseII_05;
                case BeziehungZuAnkerperson.Exgatte:
                    return SteuerklasseInternFuerPersFb.PersonMitSteuerklasseII_05;
                case BeziehungZuAnkerperson.Self:
                    return SteuerklasseInternFuerPersFb.EhegatteLebenspartner_01;
                case BeziehungZuAnkerperson.KindVonLebendKind:
                    if (zweck == Ermittlungszweck.Schenkungsteuer)
                    {
                        return SteuerklasseInternFuerPersFb.PersonMitSteuerklasseII_05;
                    }
                    else
                    {
                        return SteuerklasseInternFuerPersFb.SonstigePersonenMitSteuerklasseI_04;
                    }
                case BeziehungZuAnkerperson.Schwiegerkind:
                    return SteuerklasseInternFuerPersFb.PersonMitSteuerklasseII_05;
                case BeziehungZuAnkerperson.Sonstige:
                    return SteuerklasseInternFuerPersFb.UebrigePersonMitSteuerklasseIII_06;
                // A relationship value that is not listed here falls to SkSonstige, and the same
                // happens in BerechneSteuerklasseFuerSteuer, where it falls to class III.
                default:
                    return SteuerklasseInternFuerPersFb.UebrigePersonMitSteuerklasseIII_06;
            }
        }

        public static Steuerklasse BerechneSteuerklasseFuerSteuer(BeziehungZuAnkerperson beziehung, Ermittlungszweck zweck)
        {
            switch (beziehung)
            {
                case BeziehungZuAnkerperson.Gatte:
                case BeziehungZuAnkerperson.Lebenspartner:
                case BeziehungZuAnkerperson.KindVonVerstorbKind:
                case BeziehungZuAnkerperson.Stiefkind:
                case BeziehungZuAnkerperson.Kind:
                    return Steuerklasse.I;
                case BeziehungZuAnkerperson.Vater:
                case BeziehungZuAnkerperson.Mutter:
                case BeziehungZuAnkerperson.Grossvater:
                case BeziehungZuAnkerperson.Grossmutter:
                case BeziehungZuAnkerperson.Voreltern:
                case BeziehungZuAnkerperson.KindVonLebendKind:
                    // Example: EltGrErb with Schenkung gives class II, and with any other purpose
                    // class I.
                    if (zweck == Ermittlungszweck.Schenkungsteuer)
                    {
                        return Steuerklasse.II;
                    }
                    return Steuerklasse.I;
                case BeziehungZuAnkerperson.BruderSchwester:
                case BeziehungZuAnkerperson.NeffeNichte:
                    return Steuerklasse.II;
                case BeziehungZuAnkerperson.OnkelTante:
                case BeziehungZuAnkerperson.CousinSine:
                case BeziehungZuAnkerperson.Entfernt:
                    return Steuerklasse.III;
                case BeziehungZuAnkerperson.Stiefvatermutter:
                case BeziehungZuAnkerperson.AdoptRealParent:
                case BeziehungZuAnkerperson.Schwiegervatermutter:
                case BeziehungZuAnkerperson.Exgatte:
                    return Steuerklasse.II;
                case BeziehungZuAnkerperson.Self:
                    return Steuerklasse.III;
                case BeziehungZuAnkerperson.Schwiegerkind:
                    return Steuerklasse.II;
                case BeziehungZuAnkerperson.Sonstige:
                    return Steuerklasse.III;
                default:
                    return Steuerklasse.III;
            }
        }

        /// <summary>
        /// Takes over a subset of another person's fields through the public setters, so each
        /// property that changes raises its event, in the order of these assignments. The
        /// disclaimer-related flags IsBeschwert, entitlement, renounced fraction, family data and
        /// level are not taken over.
        /// </summary>
        public void Setze(IQuotenPerson person)
        {
            if (person == null) throw new ArgumentNullException("person");

            this.Vorname = person.Vorname;
            this.Name = person.Name;
            this.Geburtsdatum = person.Geburtsdatum;
            this.Geschlecht = person.Geschlecht;
            this.IsLebend = person.IsLebend;
            this.GesetzlicheQuote = person.GesetzlicheQuote;
            // Reads through the source's getter, so a source that is not entitled, or is dead,
            // passes a zero fraction.
            this.PflichtQuote = person.PflichtQuote;
            this.IsAusschlagung = person.IsAusschlagung;
            this.ArtErbverzicht = person.ArtErbverzicht;
            this.IsPflichtteilsverzicht = person.IsPflichtteilsverzicht;
            this.IsInlaender = person.IsInlaender;
            // Setting DBIndex also changes the Handle of this person.
            this.DBIndex = person.DBIndex;
        }

        /// <summary>
        /// Identity by first name, name and birth date using ordinal, case-sensitive string
        /// comparison; handles are ignored and the instance itself takes no part. Both arguments
        /// must be non-null.
        /// </summary>
        public bool Equal(IQuotenPerson person1, IQuotenPerson person2)
        {
            if (person1 == null) throw new ArgumentNullException("person1");
            if (person2 == null) throw new ArgumentNullException("person2");

            return (person1.Vorname == person2.Vorname) &&
                   (person1.Name == person2.Name) && 
                   (person1.Geburtsdatum == person2.Geburtsdatum);
        }

        /// <summary>
        /// Equal persons count as identical only when their handles match as well. Trace.Assert
        /// reports a failure when equal persons carry different handles, or when different persons
        /// share one, but the return value still follows the handles: equal data with different
        /// handles returns false.
        /// </summary>
        public bool CheckIdentity(IQuotenPerson person1, IQuotenPerson person2)
        {
            if (person1 == null) throw new ArgumentNullException("person1");
            if (person2 == null) throw new ArgumentNullException("person2");

            if (this.Equal(person1, person2))
            {
                Trace.Assert(person1.Handle == person2.Handle, "Achtung! Personen mit demselben Namen müssen auch denselben handle haben.");
                return person1.Handle == person2.Handle;
            }
            else
            {
                Trace.Assert(person1.Handle != person2.Handle, "Alle Personen müssen unterschiedliche Handle haben.");
                return false;
            }
        }

        /// <summary>
        /// True only once both default markers are gone: a real name and a handle other than -1.
        /// </summary>
        public bool IsValid()
        {
            return (Name != "-") && (Handle != -1);
        }

        /// <summary>
        /// Erzeugt die Namensanzeige aus Vorname und Nachname (einfache Verkettung)
        /// </summary>
        /// <returns>Namensanzeige</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        public string GetName()
        {
            // The marker "-" gives an empty string; otherwise the first name, when there is one,
            // is placed before the name with a single space.
            if (Name != "-")
            {
                if (!string.IsNullOrEmpty(this.Vorname))
                {
                    return Vorname + " " + Name;
                }
                else
                {
                    return Name;
                }
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Wandelt die ErbOrdnungsangabe in eine Zeichenkette um.
        /// </summary>
        /// <returns>Erbeordungsangabe als Zeichenkette</returns>
        public string OrdnungToString()
        {
            // The numbered orders return their digits, Reserve gives "0" and Partner "6"; Dummy
            // and any other value give an empty string.
            switch (this.ErbOrdnung)
            {
                case ErbOrdnung.Gatte:
                    return "0";
                case ErbOrdnung.Keine:
                    return "6";
                case ErbOrdnung.Eins:
                    return "1";
                case ErbOrdnung.Zwei:
                    return "2";
                case ErbOrdnung.Drei:
                    return "3";
                case ErbOrdnung.Vier:
                    return "4";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Entspricht die Person als Tot.
        /// </summary>
        /// <returns>True wenn wie tot kalkuliert werden muss.</returns>
        public bool IsAsDead()
        {
            // A dead person always counts as dead, and so does a living person with TeilVerzicht
            // at a fraction of 1. Example: TeilVerzicht with 1 gives true; TeilVerzicht with 1/2,
            // or StammVerzicht with 1, gives false.
            if (this.IsLebend == false) { return true; }
            if ((this.ArtErbverzicht == ArtErbverzicht.ErbverzichtZugunstenAbkoemmlingen) &&
               (this.ErbverzichtAnteil.Equals(1)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Die Person hat den vollen Stammverzicht
        /// </summary>
        /// <returns>True, wenn voller Stammverzich</returns>
        public bool IsVollerStammVerzicht()
        {
            // Only the combination of StammVerzicht with a fraction of exactly 1 counts; a partial
            // fraction or any other kind returns false.
            if ((this.ArtErbverzicht == ArtErbverzicht.ErbverzichtGanzerStamm) &&
               (this.ErbverzichtAnteil.Equals(1)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Entspricht die Existenz einer Person für die Kalkulation
        /// unter der angegebenen Erbbedingung.
        /// </summary>
        /// <returns>True wenn Person erbend</returns>
        public bool IsErbend(ErbBedingung erbBedingung)
        {
            // Example: a living person with no renunciation who has disclaimed is not inheriting
            // under GesetzlicheErbteile but is under Pflichtteile, because the disclaimer is
            // checked only in the first case. Any other condition returns false.
            switch (erbBedingung)
            {
                case ErbBedingung.Erbteile:
                    if (!this.IsAsDead() &&
                        !this.IsVollverzicht(erbBedingung) &&
                        !this.IsAusschlagung)
                    {
                        return true;
                    }
                    break;
                case ErbBedingung.Pflichtteile:
                    if (!this.IsAsDead() &&
                        !this.IsVollverzicht(erbBedingung))
                    {
                        return true;
                    }
                    break;
                default:
                    Trace.Assert(true, "Keine Erbbedingung, das kann was nicht stimmen");
                    break;
            }

            return false;
        }

        /// <summary>
        /// Entspricht diese Person dem VollVerzicht.
        /// </summary>
        public bool IsVollverzicht(ErbBedingung erbBedingung)
        {
            // A dead person counts as a full renunciation under every condition, before the switch
            // is reached.
            if (this.IsLebend == false)
            {
                return true;
            }
            switch (erbBedingung)
            {
                case ErbBedingung.Erbteile:
                    // Any kind other than KeinVerzicht settles the case here: a full
                    // StammVerzicht, or a fraction of 1 by a person whose external relationship is
                    // Ehepartner, returns true, and every other combination returns false. With
                    // KeinVerzicht the break leads to false.
                    if (this.ArtErbverzicht != ArtErbverzicht.KeinVerzicht)
                    {
                        // Example: an Ehepartner with TeilVerzicht at 1 gives true; another
                        // relationship with TeilVerzicht at 1 gives false here, although IsAsDead
                        // is true for it. The second test reads the relationship object, so it
                        // must be set.
                        if ((this.ErbverzichtAnteil.Equals(1) && (this.ArtErbverzicht == ArtErbverzicht.ErbverzichtGanzerStamm)) ||
                            (this.BeziehungSteuerklasse.BeziehungExtern == BeziehungZuAnkerperson.Gatte && (this.ErbverzichtAnteil.Equals(1))))
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    break;
                case ErbBedingung.Pflichtteile:
                    // A full renunciation of any kind counts only if IsPflichtteilsverzicht is
                    // also set; with a fraction below 1 the result is false.
                    if ((this.ArtErbverzicht != ArtErbverzicht.KeinVerzicht) &&
                       (this.ErbverzichtAnteil.Equals(1)))
                    {
                        return this.IsPflichtteilsverzicht;
                    }
                    break;
                default:
                    System.Diagnostics.Trace.Assert(true, "Keine Erbbedingung, das kann nicht stimmen");
                    break;
            }
            return false;
        }

        /// <summary>
        /// Returns the renounced fraction only for a partial renunciation, strictly between 0 and 1
        /// with a kind other than KeinVerzicht. Example: 1/2 with StammVerzicht returns 1/2; a
        /// fraction of 1 or 0, or 1/2 with KeinVerzicht, returns a new zero fraction.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        public Bruch GetVerzichtsAnteil()
        {
            if (this.ErbverzichtAnteil.Greater(0) &&
               this.ErbverzichtAnteil.Lt(1) &&
               (this.ArtErbverzicht != ArtErbverzicht.KeinVerzicht))
            {
                return this.ErbverzichtAnteil;
            }

            return new Bruch(0);
        }

        /// <summary>
        /// Without a sort kind, persons are compared by name and then birth date.
        /// </summary>
        public int CompareTo(IQuotenPerson person2)
        {
            return CompareTo(person2, PersonSortArt.Namen);
        }

        /// <summary>
        /// Sends each sort kind to its comparer; an unknown kind falls back to the name sort.
        /// </summary>
        public int CompareTo(IQuotenPerson person2, PersonSortArt sortArt)
        {
            if (person2 == null) throw new ArgumentNullException("person2");

            switch (sortArt)
            {
                case PersonSortArt.Namen:
                    return VergleicheNameGeburtsdatum(this, person2);
                case PersonSortArt.Alter:
                    // An earlier birth date compares lower, so an ascending sort puts older
                    // persons first.
                    return DateTime.Compare(this.Geburtsdatum, person2.Geburtsdatum);
                case PersonSortArt.Geschlecht:
                    {
                        // Compares the enum member names as text, case-insensitively in the
                        // invariant culture, so the order is alphabetical by name and not by
                        // numeric value.
                        string gesch1 = this.Geschlecht.ToString();
                        string gesch2 = person2.Geschlecht.ToString();
                        return new CaseInsensitiveComparer(CultureInfo.InvariantCulture).Compare(gesch1, gesch2);
                    }
                case PersonSortArt.Ordnung:
                    return VergleicheOrdnung(this, person2);
                case PersonSortArt.EbenenInfo:
                    return VergleicheEbenenInfo(this, person2);
                case PersonSortArt.Verzicht:
                    return VergleicheVerzichte(this, person2);
                case PersonSortArt.Ausschlagung:
                    return VergleicheAusschlagung(this, person2);
                case PersonSortArt.Verwandtschaft:
                    return VergleicheVerwandtschaft(this, person2);
                case PersonSortArt.BeziehungZuEigentuemer:
                    return VergleicheBeziehung(this, person2);
                default:
                    return VergleicheNameGeburtsdatum(this, person2);
            }
        }

        /// <summary>
        /// Descending by renounced fraction: the larger fraction sorts first. Example: 1/2 against
        /// 1/4 is not less, so the result is -1 and the person with 1/2 comes first. A null
        /// argument counts as equal.
        /// </summary>
        private static int VergleicheVerzichte(IQuotenPerson person1, IQuotenPerson person2)
        {
            if ((person1 == null) || (person2 == null)) return 0;

            if (person1.ErbverzichtAnteil.Equals(person2.ErbverzichtAnteil)) return 0;

            if (person1.ErbverzichtAnteil.Lt(person2.ErbverzichtAnteil)) return 1;

            return -1;
        }

        /// <summary>
        /// Orders by level info, then fewer parents first, then older first, then first name, each
        /// text compared case-insensitively in the invariant culture. Example: equal level info
        /// with one parent against two parents returns -1, whatever the ages.
        /// </summary>
        private static int VergleicheEbenenInfo(IQuotenPerson person1, IQuotenPerson person2)
        {
            if ((person1 == null) || (person2 == null)) return 0;

            int compareValue = new CaseInsensitiveComparer(CultureInfo.InvariantCulture).Compare(person1.SortEbenenInfo, person2.SortEbenenInfo);
            if (compareValue == 0)
            {
                if (person1.AnzElternteile == person2.AnzElternteile)
                {
                    compareValue = person1.CompareTo(person2, PersonSortArt.Alter);
                    if (compareValue == 0)
                    {
                        compareValue = new CaseInsensitiveComparer(CultureInfo.InvariantCulture).Compare(person1.Vorname, person2.Vorname);
                    }
                }
                else if (person1.AnzElternteile < person2.AnzElternteile)
                {
                    compareValue = -1;
                }
                else
                {
                    compareValue = 1;
                }
            }

            // Trace.Assert reports a failure when persons match on all four keys, and the comparer
            // still returns 0 in that case.
            Trace.Assert(compareValue != 0, "Es darf hier keine Gleichheit geben");
            return compareValue;
        }

        /// <summary>
        /// Compares the NameVorname texts case-insensitively in the invariant culture and falls
        /// back to the birth date only when they match.
        /// </summary>
        private static int VergleicheNameGeburtsdatum(IQuotenPerson person1, IQuotenPerson person2)
        {
            if ((person1 == null) || (person2 == null)) return 0;

            int compareValue = new CaseInsensitiveComparer(CultureInfo.InvariantCulture).Compare(person1.NameVorname, person2.NameVorname);
            if (compareValue == 0)
            {
                // The arguments are swapped, so the later birth date sorts first. Example: same
                // name, one born earlier than the other, gives 1 for the older person, who thus
                // follows the younger one.
                compareValue = DateTime.Compare(person2.Geburtsdatum, person1.Geburtsdatum);
            }
            return compareValue;
        }

        /// <summary>
        /// Uses the underlying enum values of ErbOrdnung, so the positions of Reserve and Partner
        /// follow the enum declaration, not the digits produced by OrdnungToString.
        /// </summary>
        private static int VergleicheOrdnung(IQuotenPerson person1, IQuotenPerson person2)
        {
            if ((person1 == null) || (person2 == null)) return 0;

            return person1.ErbOrdnung.CompareTo(person2.ErbOrdnung);
        }

        /// <summary>
        /// The person who has disclaimed sorts first: when only person1 has disclaimed the result
        /// is -1, when only person2 has it is 1.
        /// </summary>
        private static int VergleicheAusschlagung(IQuotenPerson person1, IQuotenPerson person2)
        {
            if ((person1 == null) || (person2 == null)) return 0;

            if (person1.IsAusschlagung.Equals(person2.IsAusschlagung))
                return 0;
            if (!person1.IsAusschlagung)
                return 1;
            else
                return -1;
        }
        
        /// <summary>
        /// Orders by ErbOrdnung and then by age, older first; it returns 0 when either argument is
        /// not a QuotenPerson.
        /// </summary>
        private static int VergleicheVerwandtschaft(IQuotenPerson person1, IQuotenPerson person2)
        {
            if ((person1 == null) || (person2 == null)) return 0;

            int compareValue = 0;
            QuotenPerson qPerson1 = person1 as QuotenPerson;
            QuotenPerson qPerson2 = person2 as QuotenPerson;

            if ((qPerson1 != null) && (qPerson2 != null))
            {
                compareValue = qPerson1.CompareTo(qPerson2, PersonSortArt.Ordnung);

                if (compareValue == 0)
                {
                    compareValue = qPerson1.CompareTo(qPerson2, PersonSortArt.Alter);
                }
            }
            return compareValue;
        }

        /// <summary>
        /// Orders by the underlying value of BeziehungExtern and reads the relationship object of
        /// both persons; persons with the same relationship, or arguments that are not
        /// QuotenPerson, compare as 0.
        /// </summary>
        private static int VergleicheBeziehung(IQuotenPerson person1, IQuotenPerson person2)
        {
            if ((person1 == null) || (person2 == null)) return 0;

            int compareValue = 0;
            QuotenPerson qPerson1 = person1 as QuotenPerson;
            QuotenPerson qPerson2 = person2 as QuotenPerson;

            if ((qPerson1 != null) && (qPerson2 != null))
            {
                if (qPerson1.BeziehungSteuerklasse.BeziehungExtern < qPerson2.BeziehungSteuerklasse.BeziehungExtern)
                {
                    compareValue = -1;
                }
                else if (qPerson1.BeziehungSteuerklasse.BeziehungExtern > qPerson2.BeziehungSteuerklasse.BeziehungExtern)
                {
                    compareValue = 1;
                }
            }
            return compareValue;
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private static int VergleicheSteuerklasse(IQuotenPerson person1, IQuotenPerson person2)
        {
            if ((person1 == null) || (person2 == null)) return 0;

            int compareValue = 0;
            QuotenPerson qPerson1 = person1 as QuotenPerson;
            QuotenPerson qPerson2 = person2 as QuotenPerson;

            if ((qPerson1 != null) && (qPerson2 != null))
            {
                if (qPerson1.BeziehungSteuerklasse.Steuerklasse < qPerson2.BeziehungSteuerklasse.Steuerklasse)
                {
                    compareValue = -1;
                }
                else if (qPerson1.BeziehungSteuerklasse.Steuerklasse > qPerson2.BeziehungSteuerklasse.Steuerklasse)
                {
                    compareValue = 1;
                }
            }
            return compareValue;
        }
    }
}
