/*
 * Holds the estate compulsory-portion amounts and a quota. The constructor sets the quota so that
 * it is never null from the start.
 */
using Torderel.DORVAFEN.Basis;

namespace Torderel.DORVAFEN.Srv.Zugewinn
{
    public class ResultNachlassPflichtteil
    {
        public decimal NachlassPflichtteil { get; set; }

        public decimal KleinerPflichtteil { get; set; }

        public Bruch KleinerPflichtteilQuote { get; set; }

        public ResultNachlassPflichtteil()
        {
            // The quota starts as a Bruch built from 0 rather than null, so readers can use it
            // without a null check.
            this.KleinerPflichtteilQuote = new Bruch( 0 );
        }
    }
}
