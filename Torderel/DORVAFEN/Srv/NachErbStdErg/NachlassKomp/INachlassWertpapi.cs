/*
 * Holds the Inl and Ausl Wertpapi values beside WertpapiOhneVzgdSatVw, with no sum enforced here.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassWertpapi
    {
        decimal InlWertpapiOhneVzgdSatVw { get; set; }
        decimal AuslWertpapiOhneVzgdSatVw { get; set; }
        decimal WertpapiOhneVzgdSatVw { get; set; }
    }
}
