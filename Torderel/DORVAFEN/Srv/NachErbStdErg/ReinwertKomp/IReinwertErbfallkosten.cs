/*
 * Holds the Sw cost figures part by part, the GesamtwertErfassteErbfallkostenSw total and,
 * separately, AnsetzbareErbfallkostenSw. The interface does not require the captured total and the
 * ansetzbar amount to match.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp
{
    public interface IReinwertErbfallkosten
    {
        decimal BestattungskostenGesamtSw { get; set; }
        decimal GrabdenkmalGesamtSw { get; set; }
        decimal GrabpflegeGesamtSw { get; set; }
        decimal GrabpflegeKapitalisiertSw { get; set; }
        decimal NachlasskostenGesamtSw { get; set; }
        decimal KostenersatzGesamtSw { get; set; }
        decimal GesamtwertErfassteErbfallkostenSw { get; set; }
        decimal AnsetzbareErbfallkostenSw { get; set; }
    }
}
