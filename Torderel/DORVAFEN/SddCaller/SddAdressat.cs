/*
 * Carries one addressee's master data as read by SddAccess.ReadAdressat and handed on through
 * GetSddAdressatInfo. ReadAdressat fills only NatuerlichePersonId, the name parts, Geschlecht,
 * GeburtsdatumText, Familienstand, FamilienstandSeit, Gueterstand and
 * IstEingetrageneLebenspartnerschaft. All of these are raw element text, which is null when the
 * element is missing. The remaining properties keep their defaults, so Geburtsdatum stays null
 * even when GeburtsdatumText is set.
 */
using System;

namespace Torderel.DORVAFEN.SddCaller {

    /// <summary>
    /// All members are plain auto-properties with no checks, so any text from the response is
    /// stored exactly as received.
    /// </summary>
    public class SddAdressat : ISddAdressat {

        /// <summary>
        /// Adressatengruppen-ID.
        /// </summary>
        public Guid AdressatId { get; set; }

        /// <summary>
        /// Personen-ID für Adressaten(?).
        /// </summary>
        public Guid NatuerlichePersonId { get; set; }

        /// <summary>
        /// Organisations-ID für Adressaten(?).
        /// </summary>
        public Guid UnternehmenId { get; set; }

//        Statuswert des Adressaten
        public SddAdressatState State { get; set; }

        /// <summary>
        /// Id des abschließenden Adressaten
        /// </summary>
        public Guid ReplacedByAdressatId { get; set; }

        /// <summary>
        /// Stammdaten Vorname
        /// </summary>
        public string Vorname { get; set; }

        /// <summary>
        /// Stammdaten Nachname
        /// </summary>
        public string Nachname { get; set; }

        /// <summary>
        /// Geburtsdatum in DateTime.
        /// </summary>
        public DateTime? Geburtsdatum { get; set; }

        /// <summary>
        /// Geburtsdatum in string.
        /// </summary>
        public string GeburtsdatumText { get; set; }

        /// <summary>
        /// Familienstand als Ziffer in string.
        /// </summary>
        public string Familienstand { get; set; }

        /// <summary>
        /// This is set only from the GueltigVon text of an open-ended marital status history entry,
        /// which also serves as the comparison baseline there; it is null when no such entry
        /// exists.
        /// </summary>
        public string FamilienstandSeit { get; set; }

        /// <summary>
        /// Güterstand Text: Zugewinngemeinschaft...
        /// </summary>
        public string Gueterstand { get; set; }

        /// <summary>
        /// "ja" oder "nein" in String
        /// </summary>
        public string IstEingetrageneLebenspartnerschaft { get; set; }


        /// <summary>
        /// Geschlecht als Ziffer
        /// </summary>
        public string Geschlecht { get; set; }

        /// <summary>
        /// Adressattyp.
        /// </summary>
        public SddAdressatType Type { get; set; }

        /// <summary>
        /// AddressatenTimestamp
        /// </summary>
        public DateTime AdressatTimestamp { get; set; }

        /// <summary>
        /// Mandantennummer.
        /// </summary>
        public string MdtNummer { get; set; }

        /// <summary>
        ///  MdtAdressatGuid
        /// </summary>
        public Guid MdtGuid { get; set; }
    }
}
