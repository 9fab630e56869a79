/*
 * Collects, for one person, the values used to work out and report their share. These are the
 * share as separate numerator and denominator ints, the statutory share as a Bruch, tax classes,
 * the relationship to the anchor person, names and birth date, and the Ausschlagung, Enterbt and
 * Verzicht details.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    using System;
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Basis.Definitions;

    public class PersonBerechnungsInfo : IPersonBerechnungsInfo
    {
        /// <summary>
        /// Kept apart from GesetzlicheQuote. Both ints start at 0, so an unset share has a zero
        /// denominator.
        /// </summary>
        public int ErbquoteZaehler
        {
            get;
            set;
        }

        public int ErbquoteNenner
        {
            get;
            set;
        }

        public Bruch GesetzlicheQuote
        {
            get;
            set;
        }

        public BeziehungZuAnkerperson BeziehungZuAnkerperson
        {
            get;
            set;
        }

        public Steuerklasse StKl
        {
            get;
            set;
        }

        public SteuerklasseInternFuerPersFb StKlIntern
        {
            get;
            set;
        }

        public string ErblasserSchenkernameLang
        {
            get;
            set;
        }

        public string ErwerberVornameNameGeburtsdatum
        {
            get;
            set;
        }

        public string ErwerberVorname
        {
            get;
            set;
        }

        public string ErwerberName
        {
            get;
            set;
        }

        public DateTime GeburtsdatumErwerber
        {
            get;
            set;
        }

        public Boolean IsAusschlagung
        {
            get;
            set;
        }

        public Boolean IsEnterbt
        {
            get;
            set;
        }

        public ArtErbverzicht ArtVerzicht
        {
            get;
            set;
        }

 

        /// <summary>
        /// Only GesetzlicheQuote gets a value here, Bruch(0), so it is non-null from the start.
        /// Strings stay null and GeburtsdatumErwerber stays DateTime.MinValue until set.
        /// </summary>
        public PersonBerechnungsInfo()
        {
            this.GesetzlicheQuote = new Bruch(0);
        }
    }
}
