/*
 * Holds the debt value for the Euewr part of Grund.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassSchuldEuewrGrund
    {
        decimal SchuldEuewrGrundOhneVzgdSatVw { get; set; }      
    }
}
