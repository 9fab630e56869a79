/*
 * Holds PNettoerwerbVw, the Erwerb from Vermaechtnis and Auflagen, and the Zuwendungen outside the
 * Nachlass as decimals.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastSachverhalt
    {
        decimal PNettoerwerbVw { get; set; }
        decimal PErwerbVermaechtnisUndAuflagen { get; set; }
        decimal PZuwendungenAusserhalbDesNachlasses { get; set; }
    }
}
