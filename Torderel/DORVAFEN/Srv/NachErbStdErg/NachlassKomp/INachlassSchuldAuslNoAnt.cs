/*
 * Holds the debt value for the Ausl part of NoAnt.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassSchuldAuslNoAnt
    {
        decimal SchuldAuslNoAntOhneVzgdSatVw { get; set; }   
    }
}
