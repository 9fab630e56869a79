/*
 * Holds the final tax to be assessed as a single decimal. It starts at zero, so a reader cannot
 * tell an unset result from a tax of zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStFestzusetzendeErbSt
{
    // überträgt die Endwerte von ErbStSteuerermaessigungin die
    // Klasse EingabedatenNachPruefung.BerechnungserhebnisseErbSt,
    // die dann ganz am Ende der (statischen) Berechnung an die Einzelsteuerart delegiert wird.
    public decimal PFestzusetzendeErbStSw { get; set; }
}
