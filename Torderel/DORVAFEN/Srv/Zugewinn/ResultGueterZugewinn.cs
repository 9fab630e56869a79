/*
 * Holds the property-regime gain results for the deceased and the spouse. It has two flags and one
 * string, and all numbers default to zero.
 */

namespace Torderel.DORVAFEN.Srv.Zugewinn
{
    public class ResultGueterZugewinn
    {
        public decimal GueterZugewinnErbl { get; set; }

        public decimal GueterZugewinnGatte { get; set; }

        public bool GueterAusgleichspflicht { get; set; }

        public decimal GueterBerichZugewinnErbl { get; set; }

        public decimal GueterBerichZugewinnGatte { get; set; }


        public decimal GueterUeberschuss { get; set; }

        public decimal GueterHalberUeberschuss { get; set; }

        public decimal Schenkung1380BgbFuerBerechnung { get; set; }

        public decimal GueterTatsZugewinn { get; set; }

        public bool BemerkungTatsAusgleich { get; set; }

        /// <summary>
        /// A string, unlike the decimal surplus fields, so it stays null until assigned.
        /// </summary>
        public string UeberschussDifferenz { get; set; }

        public decimal AbzugFuerPflichtteil { get; set; }

    }
}
