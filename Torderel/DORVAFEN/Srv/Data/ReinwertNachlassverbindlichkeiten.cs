/*
 * Holds one decimal sum that is not computed from ReinwertGesamtwertSchuld or any other field.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertNachlassverbindlichkeiten : IReinwertNachlassverbindlichkeiten
    {
        public decimal SummeNachlassverbindlichkeitenSw
        {
            get
            ;
            set
;
        }
    }
}
