/*
 * Holds four independent decimal totals. Beg13AVermSw and Beg13DVermSw are stored separately from
 * GesamtwertVermSw and UebrVermSw, and the class enforces no sum or ordering among them.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertGesamtwertVerm : IReinwertGesamtwertVerm
    {
        public decimal UebrVermSw
        {
            get
            ;
            set
            ;
        }

        public decimal GesamtwertVermSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13AVermSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13DVermSw
        {
            get
            ;
            set
            ;
        }
    }
}
