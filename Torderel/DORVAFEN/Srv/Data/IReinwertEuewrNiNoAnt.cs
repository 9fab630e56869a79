/*
 * Declares settable decimal amounts for the Euewr NiNoAnt group. Every name here also appears with
 * the same type on IReinwertAuslNiNoAnt, so a class implementing both serves each with one
 * property, and a write through either interface is seen through the other.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertEuewrNiNoAnt
    {
        decimal EuewrNiNoAntOhneVzgdSatSw { get; set; }
        decimal Beg13aEuewrNiNoAntVerwaltVermBis20OhneVzgdSatVmSw { get; set; }
        decimal Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        decimal EuewrNiNoAntVerwaltVermAb90OhneVzgdSatVmSw { get; set; }
        decimal Beg13aEuewrNiNoAntOhneVzgdSatVmSw { get; set; }
        decimal EuewrNiNoAntSw { get; set; }
        decimal BegEuewrNiNoAntSw { get; set; }
        decimal NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw { get; set; }
        decimal NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw { get; set; }
        decimal NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    }
}
