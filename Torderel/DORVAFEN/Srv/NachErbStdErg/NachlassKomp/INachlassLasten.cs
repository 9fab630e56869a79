/*
 * Holds the computed LastenOhneVzgdSatVw value as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassLasten
    {
        
        /// <summary>
        /// Lasten
        /// </summary>
        decimal LastenOhneVzgdSatVw { get; set; }

    }
}
