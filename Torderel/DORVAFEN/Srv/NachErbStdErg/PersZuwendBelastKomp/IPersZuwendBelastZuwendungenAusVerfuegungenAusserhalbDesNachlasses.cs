/*
 * Holds the PGesamtzuwendungAusserhalbDesNachlassesVw amount as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastZuwendungenAusVerfuegungenAusserhalbDesNachlasses
    {
        decimal PGesamtzuwendungAusserhalbDesNachlassesVw { get; set; }           
    }
}
