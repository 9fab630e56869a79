/*
 * Declares settable decimal amounts for the Euewr NoAnt group. Every name also appears with the
 * same type on IReinwertAuslNoAnt, so a class implementing both backs each with one property, and
 * a write through either shows in the other.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertEuewrNoAnt
    {
        decimal EuewrNoAntOhneVzgdSatSw { get; set; }
        decimal Beg13aEuewrNoAntVerwaltVermBis20OhneVzgdSatVmSw { get; set; }
        decimal Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        decimal EuewrNoAntVerwaltVermAb90OhneVzgdSatVmSw { get; set; }
        decimal EuewrNoAntSw { get; set; }
        decimal Beg13aEuewrNoAntOhneVzgdSatVmSw { get; set; }
        decimal BegEuewrNoAntSw { get; set; }
        decimal NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw { get; set; }
        decimal NiBeg13aEuewrNoAntVerwaltVermBis20Sw { get; set; }
        decimal NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    }
}
