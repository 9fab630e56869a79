/*
 * Holds the debt value for the Inl part of NoAnt.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassSchuldInlNoAnt
    {
        decimal SchuldInlNoAntOhneVzgdSatVw { get; set; }       
    }
}
