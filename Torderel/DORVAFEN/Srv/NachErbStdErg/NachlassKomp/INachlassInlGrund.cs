/*
 * Holds one computed decimal for the Inl part of Grund.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassInlGrund
    {
        decimal InlGrundOhneVzgdSatVw { get; set; } 
    }
}
