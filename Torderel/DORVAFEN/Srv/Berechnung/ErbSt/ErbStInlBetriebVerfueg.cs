/*
 * Holds the Sat, Vzgd, Vm and VzgdSatVm amounts for InlBetrieb in a Verfueg. Like its siblings it
 * only stores values, so the hand-entered deduction noted below is neither checked nor derived
 * here.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

/* von
     * 10.(3)a)h)
     *
     * einziger Haken hierbei: Die Abzugspflichtigkeit von der Gesamtsumme (lt. Berechnung in 10.(3)f)) muss von
     * Hand eingegeben werden. */
public class ErbStInlBetriebVerfueg
{
    public decimal PSatInlBetriebSw { get; set; }

    public decimal PVzgdInlBetriebSw { get; set; }

    public decimal PVmInlBetriebSw { get; set; }

    public decimal PVzgdSatVmInlBetriebSw { get; set; }
}
