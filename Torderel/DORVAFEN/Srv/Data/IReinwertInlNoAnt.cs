/*
 * Declares settable decimal amounts for the Inl NoAnt group, banded by Bis20, Gr20BisKleiner90 and
 * Ab90 names, with Beg13a and NiBeg13a forms. Every name recurs on IReinwertAuslNoAnt, so one
 * property serves both.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertInlNoAnt
    {
        decimal InlNoAntOhneVzgdSatSw { get; set; }
        decimal Beg13aInlNoAntVerwaltVermBis20OhneVzgdSatVmSw { get; set; }
        decimal Beg13aInlNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        decimal Beg13aInlNoAntOhneVzgdSatVmSw { get; set; }
        decimal InlNoAntVerwaltVermAb90OhneVzgdSatVmSw { get; set; }
        decimal InlNoAntSw { get; set; }
        decimal BegInlNoAntSw { get; set; }
        decimal NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw { get; set; }
        decimal NiBeg13aInlNoAntVerwaltVermBis20Sw { get; set; }
        decimal NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    }
}
