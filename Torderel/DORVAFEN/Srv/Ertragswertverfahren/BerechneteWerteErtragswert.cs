/*
 * The results of one earnings-value calculation: the entered form data, the hashtable of values
 * for the report, the fair value and the company values per legal form. The company value
 * holders are created with the object, so the report step can read them before any is filled.
 */
using System.Collections;
using Torderel.DORVAFEN.Ertragswertverfahren;
using Torderel.DORVAFEN.Srv.Data.Ertragwertverfahren;

namespace Torderel.DORVAFEN.Srv.Ertragswertverfahren
{
    /// <summary>
    /// Berechnete Werte des vereinfachten Ertragswertverfahrens.
    /// </summary>
    public class BerechneteWerteErtragswert : IBerechneteWerteErtragswert
    {
        public BerechneteWerteErtragswert()
            : this(null)
        {
        }

        public BerechneteWerteErtragswert(EFErtragswertMaskenDaten input)
        {
            Input = input;
            BerechneteWerteHash = new Hashtable();
            UnternehmenswerteEinzelU = new EwVUnternehmenswerteEinzelU();
            UnternehmenswertePersGes = new EwVUnternehmenswertePersGes();
            UnternehmenswerteKapges = new EwVUnternehmenswerteKapges();
        }

        public Hashtable BerechneteWerteHash { get; private set; }

        public EFErtragswertMaskenDaten Input { get; set; }

        public decimal? GemeinerWert { get; set; }

        public EwVUnternehmenswerteEinzelU UnternehmenswerteEinzelU { get; set; }

        public EwVUnternehmenswertePersGes UnternehmenswertePersGes { get; set; }

        public EwVUnternehmenswerteKapges UnternehmenswerteKapges { get; set; }
    }
}
