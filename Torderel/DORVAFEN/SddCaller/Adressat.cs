/*
 * Holds an addressee's ids, name parts, client number and birth date, with ToString producing a
 * space-separated summary.
 */
using System;
using System.Text;

namespace Torderel.DORVAFEN.SddCaller {

    public class Adressat {
        /// <summary>
        /// Adressatengruppen-ID.
        /// </summary>
        public Guid AdressatId { get; set; }

        /// <summary>
        /// Personen-ID für Adressaten(?).
        /// </summary>
        public Guid NatuerlichePersonId { get; set; }

        /// <summary>
        /// Adressat bezeichnung.
        /// </summary>
        public string AdressatBezeichnung { get; set; }

        /// <summary>
        /// Stammdaten Vorname
        /// </summary>
        public string Vorname { get; set; }

        /// <summary>
        /// Stammdaten Nachname
        /// </summary>
        public string Nachname { get; set; }

        /// <summary>
        /// Mandantennummer.
        /// </summary>
        public string MdtNummer { get; set; }

        /// <summary>
        /// Geburtsdatum.
        /// </summary>
        public DateTime? Geburtsdatum { get; set; }

        /// <summary>
        /// Joins both Guids, the designation, the first name, the last name and the birth date with
        /// single spaces; MdtNummer is left out. Null strings append nothing and a null
        /// Geburtsdatum gives an empty string, so with only the ids set the result is the two Guids
        /// followed by four spaces. The capacity of 8 is only a starting size, and the builder
        /// grows as needed.
        /// </summary>
        public override string ToString() {
            StringBuilder strBld = new StringBuilder(8);
            strBld.Append(AdressatId);
            strBld.Append(" ");
            strBld.Append(NatuerlichePersonId);
            strBld.Append(" ");
            strBld.Append(AdressatBezeichnung);
            strBld.Append(" ");
            strBld.Append(Vorname);
            strBld.Append(" ");
            strBld.Append(Nachname);
            strBld.Append(" ");
            strBld.Append(Geburtsdatum.ToString());
            return strBld.ToString();
        }
    }
}
