/*
 * Pairs a flag saying whether the Hoechstbetrag applies with the resulting tax amount. They
 * default to false and zero, so an untouched instance reads as not applied.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

// von 26.(1)a
public class ErbStErbStNachHoechstbetrag
{
    public bool IstDerHoechstbetragAnzusetzen { get; set; }

    public decimal PFestzusetzendeErbStNachHoechstbetragSw { get; set; }
}
