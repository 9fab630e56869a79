/*
 * Holds the debt value for the Euewr part of NoAnt.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassSchuldEuewrNoAnt
    {
        decimal SchuldEuewrNoAntOhneVzgdSatVw { get; set; }       
    }
}
