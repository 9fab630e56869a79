/*
 * Holds the acquirer's Steuerklasse. The constructor sets it to Steuerklasse.I, so an instance the
 * calculation never updates reports class I.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

using Torderel.DORVAFEN.Basis.Definitions;

// von 10.(2) ai) vorher
public class ErbStErmittlungDerSteuerklasseDesErwerbers
{
    public ErbStErmittlungDerSteuerklasseDesErwerbers()
    {
        SteuerklasseDesErwerbers = Steuerklasse.I;
    }

    public Steuerklasse SteuerklasseDesErwerbers { get; set; }
}
