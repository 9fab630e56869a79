/*
 * Root of the gain equalisation result tree. It groups eight sub-results with several decimal
 * amounts and one string. The constructor creates every sub-result, so writers can fill nested
 * properties directly. The decimals start at zero and MindestensNull starts as null.
 */

namespace Torderel.DORVAFEN.Srv.Zugewinn
{
    public class ResultDerZugewinnberechnung
    {

        public ResultDbaVermZugewinn ResultDbaVermZugewinn { get; set; }

        public ResultBerichEndvermErblVw ResultBerichEndvermErblVw { get; set; }

        public ResultBerichEndvermErblSw ResultBerichEndvermErblSw { get; set; }

        public ResultMassgeblAnfangsverm ResultMassgeblAnfangsverm { get; set; }

        public ResultZugewinnErblasserGatte ResultZugewinnErblasserGatte { get; set; }

        public ResultGueterZugewinn ResultGueterZugewinn { get; set; }

        public ResultNachlassPflichtteil ResultNachlassPflichtteil { get; set; }

        public ResultViertelNachlass ResultViertelNachlass { get; set; }

        public decimal Grundverm100Sw { get; set; }

        public decimal InlGrundSw { get; set; }

        public decimal SoKoeGeg100Sw { get; set; }

        public decimal SonstigeGegenst1312Sw { get; set; }

        public decimal KuerzungVerm13 { get; set; }

        public decimal DiffVermErbl { get; set; }

        public decimal DiffVermGatte { get; set; }

        public decimal EndvermGatteUndHinzu { get; set; }

        public decimal KostBestattung { get; set; }

        /// <summary>
        /// The only non-numeric scalar; it is never set in the constructor, so it stays null until
        /// assigned.
        /// </summary>
        public string MindestensNull { get; set; }

        /// <summary>
        /// Every nested result is created eagerly. Code that reads a nested result, such as the
        /// ResultBerich fields in MinimalResultAsMap, relies on this.
        /// </summary>
        public ResultDerZugewinnberechnung()
        {
            ResultDbaVermZugewinn = new ResultDbaVermZugewinn();
            ResultBerichEndvermErblVw = new ResultBerichEndvermErblVw();
            ResultBerichEndvermErblSw = new ResultBerichEndvermErblSw();
            ResultMassgeblAnfangsverm = new ResultMassgeblAnfangsverm();
            ResultZugewinnErblasserGatte = new ResultZugewinnErblasserGatte();
            ResultGueterZugewinn = new ResultGueterZugewinn();
            ResultNachlassPflichtteil = new ResultNachlassPflichtteil();
            ResultViertelNachlass = new ResultViertelNachlass();
        }
    }
}
