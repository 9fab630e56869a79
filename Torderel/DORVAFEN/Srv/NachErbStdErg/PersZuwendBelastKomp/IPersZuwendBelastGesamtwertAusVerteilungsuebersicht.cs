/*
 * Holds three variants of the PGesamtwertVerteilungsuebersicht total, marked Sat, Vzgd and
 * VzgdSat, as independent decimals.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastGesamtwertAusVerteilungsuebersicht
    {
        decimal PGesamtwertVerteilungsuebersichtSatVw { get; set; }     
        decimal PGesamtwertVerteilungsuebersichtVzgdVw { get; set; }     
        decimal PGesamtwertVerteilungsuebersichtVzgdSatVw { get; set; }     
    }    
}
