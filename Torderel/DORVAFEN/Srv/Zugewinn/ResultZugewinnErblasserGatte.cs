/*
 * Holds gain, surplus and equalisation-claim amounts for the deceased and the spouse, plus two
 * flags. All of them default to zero or false.
 */
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.Zugewinn
{
    public class ResultZugewinnErblasserGatte
    {
        /// <summary>
        ///  Zugewinn_Erbl
        /// </summary>
        public decimal ZugewinnErbl { get; set; }

        /// <summary>
        /// Zugewinn_Gatte
        /// </summary>
        public decimal ZugewinnGatte { get; set; }


        /// <summary>
        /// Starts as false until the calculation sets it.
        /// </summary>
        public bool EigentuemerHatGroesserenZugewinn { get; set; }

        /// <summary>
        /// Zugewinn_Erbl_Min0
        /// </summary>
        public decimal ZugewinnErblMind0 { get; set; }

        public decimal ZugewinnGatteMind0 { get; set; }


        public decimal BerichZugewinnErbl { get; set; }

        public decimal BerichZugewinnGatte { get; set; }

        public decimal UeberschussErbl { get; set; }


        public decimal HalberUeberschussErbl { get; set; }

        public decimal FiktAusglFord { get; set; }


        public bool BemerkungFiktiverAusgleich { get; set; }


        public decimal SteuerfrAusglFord { get; set; }


        public decimal BerichEndvermErblOhne1375 { get; set; }


        public decimal SteuerfrAusglFordOhne1375 { get; set; }

    }
}
