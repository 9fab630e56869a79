/*
 * Holds the computed NettowertDesNachlassesVw as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassNettowertDesNachlasses
    {
        decimal NettowertDesNachlassesVw { get; set; }
    }
}
