/*
 * Holds the data the person and inheritance-share screen shows for one person, plus an error-text
 * string for each validated field. The screen writes values in and reads error texts back. Marital
 * status, property regime and sex are stored as enum fields but exposed as short properties, so
 * the transport side only sees numbers. Father, mother, spouse and kind of renunciation are
 * carried as string-to-string dictionaries created once per instance. The displayed name falls
 * back to the client name when no person name has been set.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.Srv.Data.TransportData;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.PlugInModel;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Datencontainer Personen zur Übergabe von Informationen an den GUI.
    /// </summary>
    [Service(typeof(IPersonTransportDaten))]
    public sealed class PersonTransportDaten : IPersonTransportDaten, ITransportData
    {
        /// <summary>
        /// Starts empty so that PersonName returns ClientName until a non-empty person name is
        /// assigned.
        /// </summary>
        private string _personName = string.Empty;

        private string _fallBezeichnung = string.Empty;

        /// <summary>
        /// Backing field for IdBeratungsanlassIntern, which is an int; IdBeratungsanlass is a
        /// separate long and is not synchronised with this value.
        /// </summary>
        private int _idBeratungsanlassIntern;

        private int _internalClientNumber;

        private long _idBeratungsanlass;

        /// <summary>
        /// The three enum fields start at Undefined, so a new instance reports the short value of
        /// Undefined until the screen sets real values.
        /// </summary>
        private Familienstand _familienStand = Torderel.DORVAFEN.Basis.Definitions.Familienstand.IsUndefined;

        private Gueterstand _gueterstand = Torderel.DORVAFEN.Basis.Definitions.Gueterstand.IsUndefined;

        private Geschlecht _geschlecht = Torderel.DORVAFEN.Basis.Definitions.Geschlecht.IsUndefined;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="PersonTransportDaten"/> Klasse.
        /// </summary>
        public PersonTransportDaten()
        {
            // The four relation dictionaries are created here and have private setters, so callers
            // always get an instance to fill and can never replace it with null from outside.
            this.Vater = new Dictionary<string, string>();
            this.Mutter = new Dictionary<string, string>();
            this.Gatte = new Dictionary<string, string>();
            this.ArtVerzicht = new Dictionary<string, string>();
        }

        /// <summary>
        ///   Idents des Beratungsanlasses
        /// </summary>
        public int IdBeratungsanlassIntern
        {
            get
            {
                return this._idBeratungsanlassIntern;
            }

            set
            {
                this._idBeratungsanlassIntern = value;
            }
        }

        /// <summary>
        /// Accesses the central client number of the data transport class containing the clients basic data
        /// </summary>
        public int CentralClientNumber { get; set; }

        /// <summary>
        /// Accesses the consultant number of the data transport class containing the clients basic data
        /// </summary>
        public int ConsultantNumber { get; set; }

        /// <summary>
        /// Accesses the client number of the data transport class containing the clients basic data
        /// </summary>
        public int ClientNumber { get; set; }

        /// <summary>
        /// Accesses the client name of the data transport class containing the clients basic data
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// Accesses the number of the data transport class containing the clients basic data
        /// </summary>
        public int InternalClientNumber
        {
            get { return this._internalClientNumber; }
            set { this._internalClientNumber = value; }
        }

        /// <summary>
        /// Bezeichnung des Falls
        /// </summary>
        public string FallBezeichnung
        {
            get { return this._fallBezeichnung; }
            set { this._fallBezeichnung = value; }
        }

        /// <summary>
        /// Fehlertext der Fallbezeichnung
        /// </summary>
        public string FallBezeichnungErrorText { get; set; }

        /// <summary>
        ///   Beratungsanlass, ueber den die Tätigkeit läuft
        /// </summary>
        public long IdBeratungsanlass
        {
            get { return this._idBeratungsanlass; }
            set { this._idBeratungsanlass = value; }
        }

        /// <summary>
        /// Fehlertext des Beratungsanlasses.
        /// </summary>
        public string IdBeratungsanlassErrorText { get; set; }

        /// <summary>
        ///   wenn:   von MQ-Call aus > no popups;
        ///         silently interact
        /// </summary>
        public bool SilentCall { get; set; }

        /// <summary>
        /// Accesses the db index of the data transport class containing the clients basic data
        /// </summary>
        public int DbIndex { get; set; }

        /// <summary>
        /// Accesses the handle of the data transport class containing the clients basic data
        /// </summary>
        public int Handle { get; set; }

        /// <summary>
        /// Name, wenn nicht angegeben Client Name
        /// </summary>
        public string PersonName
        {
            get
            {
                // Null and empty both count as unset; for example, setting PersonName to "" makes
                // the getter return ClientName, which is itself null until ClientName is assigned.
                if (string.IsNullOrEmpty(this._personName))
                {
                    return this.ClientName;
                }

                // Only a non-empty stored name reaches this return; whitespace such as " " counts
                // as set and is returned as it is.
                return this._personName;
            }

            // Stores the value unchanged, including null or empty, which switches the getter back
            // to the ClientName fallback.
            set { this._personName = value; }
        }

        /// <summary>
        /// Fehlertext des Namens
        /// </summary>
        public string PersonNameErrorText { get; set; }

        /// <summary>
        /// Gets or sets PersonVorname
        /// </summary>
        public string PersonVorname { get; set; }

        /// <summary>
        /// Gets or sets PersonBirthdate
        /// </summary>
        public DateTime? PersonBirthdate { get; set; }

        /// <summary>
        /// Fehlertext des Geburtsdatums
        /// </summary>
        public string PersonBirthdateErrorText { get; set; }

        /// <summary>
        /// Gets or sets Familienstand
        /// </summary>
        public short Familienstand
        {
            get
            {
                // Returns the enum as its numeric value, so the caller sees a short rather than a
                // Familienstand.
                return (short)this._familienStand;
            }

            set
            {
                // The cast does no range check: a short such as 99 with no matching Familienstand
                // member is stored as it is and read back as 99.
                this._familienStand = (Familienstand)value;
            }
        }

        /// <summary>
        /// Fehlertext des Familienstandes
        /// </summary>
        public string FamilienstandErrorText { get; set; }

        /// <summary>
        /// Gets or sets gültig seit
        /// </summary>
        public DateTime? FamilienstandSeit { get; set; }

        /// <summary>
        /// Fehlertext "Gültig seit"
        /// </summary>
        public string FamilienstandSeitErrorText { get; set; }

        /// <summary>
        /// Gueterstand
        /// </summary>
        public short Gueterstand
        {
            // Same short-to-enum mapping as Familienstand; any short is accepted and returned
            // unchanged by the getter.
            get { return (short)this._gueterstand; }
            set { this._gueterstand = (Gueterstand)value; }
        }

        /// <summary>
        /// Fehlertext des Güterstandes
        /// </summary>
        public string GueterstandErrorText { get; set; }

        /// <summary>
        /// gültig seit
        /// </summary>
        public DateTime? GueterstandSeit { get; set; }

        /// <summary>
        /// Fehlertext "Güterstand seit"
        /// </summary>
        public string GueterstandSeitErrorText { get; set; }

        /// <summary>
        /// Gets or sets Geschlecht
        /// </summary>
        public short Geschlecht
        {
            get
            {
                // Exposes the Geschlecht enum as a short for the transport layer, following the
                // same pattern as Familienstand and Gueterstand.
                return (short)this._geschlecht;
            }

            set
            {
                // Accepts any short without checking it against the defined Geschlecht members.
                this._geschlecht = (Geschlecht)value;
            }
        }

        /// <summary>
        /// Fehlertext des Geschlechtes
        /// </summary>
        public string GeschlechtErrorText { get; set; }

        /// <summary>
        /// Familienrelationen
        /// </summary>
        public Dictionary<string, string> Vater { get; private set; }

        /// <summary>
        /// Familienrelationen
        /// </summary>
        public Dictionary<string, string> Mutter { get; private set; }

        /// <summary>
        ///   Gatte. noetig fuer Anzeige auf Hauptmaske. Gueterstandkorrespondenz. Pflichtteilergaenzung.
        /// </summary>
        public Dictionary<string, string> Gatte { get; private set; }

        /// <summary>
        /// Gewillkürte Quote: Zähler
        /// </summary>
        public short GewillkuerteQuoteZaehler { get; set; }

        /// <summary>
        /// Gewillkürte Quote: Nenner
        /// </summary>
        public short GewillkuerteQuoteNenner { get; set; }

        /// <summary>
        /// Gewillkürte Quote
        /// </summary>
        public Bruch GewillkuerteQuote { get; set; }

        /// <summary>
        /// Fehlertext der Validierung zur gewillkürten Quote
        /// </summary>
        public string GewillkuerteErrorText { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsAusschlagung
        /// </summary>
        public bool IsAusschlagung { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsErbverzicht
        /// </summary>
        public bool IsErbverzicht { get; set; }

        /// <summary>
        /// Gets ArtVerzicht
        /// </summary>
        public Dictionary<string, string> ArtVerzicht { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsPflichtteilsverzicht
        /// </summary>
        public bool IsPflichtteilsverzicht { get; set; }

        /// <summary>
        /// Gets or sets LetzterBearbeiter
        /// </summary>
        public string LetzterBearbeiter { get; set; }

        /// <summary>
        /// Gets or sets CentralClientGuid
        /// </summary>
        public Guid CentralClientGuid { get; set; }
    }
}
