/*
 * Holds the debt value for the Ausl part of Grund.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassSchuldAuslGrund
    {
        decimal SchuldAuslGrundOhneVzgdSatVw { get; set; }      
    }
}
