/*
 * Holds three decimal amounts for one acquisition's share of inheritance tax. Each starts at zero
 * and changes only when a caller sets it.
 */
namespace  Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStAnteilErbStAmErwerb
    {
        //Ermittlung des Befreiungsbetrags zur Kapitalwertermittlung
        //R B16.2 Abs. 3 S. 8, H B16.2 (3) "Ermittlung des Befreiungsbetrags zur Kapitalwertermittlung"
        public decimal PSteuerpflichtigerErwerbFuerKapitalwertSw { set; get; }

        //nicht ausbezahlte § 16-Freibeträge anderweitig im folgenden Erwerbsfall abziehbar
        //H B16.2 (3) Nicht ausbezahlte Befreiungen
        public decimal PFreibetrag16FuerKapitalwertSw { set; get; }

        /// <summary>
        /// Not derived from the two amounts above: it keeps whatever value a caller assigns, and
        /// reads zero until then.
        /// </summary>
        public decimal AnteilDerErbStAmErwerb { set; get; }
    }
}
