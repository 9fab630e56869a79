/*
 * Wraps a concrete NachlassVorlNettowertDesNachlasses object as its only property.
 */
using Torderel.DORVAFEN.Srv.Data;
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassVorlaeufigerNettowertDesNachlasses
    {
        NachlassVorlNettowertDesNachlasses VorlNettowertDesNachlasses { get; set; } 
    }
}
