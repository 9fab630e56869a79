/*
 * Holds the tax to be assessed after 23 together with the flag IsRentenbesteuerungAnzusetzten,
 * which stays false until the calculation sets it.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

// von 23.(4) f) in der statischen Berechnung
// nicht zu verwechseln mit 23.(12)
public class ErbStErbStNachSteuer23
{
    // von 23.(4) f) aa) (1)
    public decimal PFestzusetzendeErbStNach23Sw { get; set; }

    public bool IsRentenbesteuerungAnzusetzten { get; set; }
}
