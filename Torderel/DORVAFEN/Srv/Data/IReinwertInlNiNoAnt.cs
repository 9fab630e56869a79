/*
 * Declares settable decimal amounts for the Inl NiNoAnt group, banded by Bis20, Gr20BisKleiner90
 * and Ab90 names, with Beg13a, NiBeg13a and Abfind forms. Every name recurs on
 * IReinwertAuslNiNoAnt, so a class implementing both holds each once.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertInlNiNoAnt
    {
        decimal InlNiNoAntOhneVzgdSatSw { get; set; }
        decimal AbfindNiNoAntOhneVzgdSatSw { get; set; }
        decimal Beg13aInlNiNoAntVerwaltVermBis20OhneVzgdSatVmSw { get; set; }
        decimal Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        decimal Beg13aInlNiNoAntOhneVzgdSatVmSw { get; set; }
        decimal InlNiNoAntVerwaltVermAb90OhneVzgdSatVmSw { get; set; }
        decimal InlNiNoAntSw { get; set; }
        decimal BegInlNiNoAntSw { get; set; }
        decimal NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw { get; set; }
        decimal NiBeg13aInlNiNoAntVerwaltVermBis20Sw { get; set; }
        decimal NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    }
}
