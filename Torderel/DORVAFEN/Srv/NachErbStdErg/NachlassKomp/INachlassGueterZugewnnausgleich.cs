/*
 * Holds the computed GueterZugewinnausgleichVw amount as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassGueterZugewnnausgleich
    {
        
        decimal GueterZugewinnausgleichVw { get; set; }

    }
}
