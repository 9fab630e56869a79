/*
 * Holds the VorlNettowertDesNachlassesVw amount as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassVorlNettowertDesNachlasses
    {
        decimal VorlNettowertDesNachlassesVw { get; set; }
    }
}
