/*
 * Declares settable decimal amounts for the Ausl NiNoAnt group; the same set also covers Euewr and
 * Inl entries, each in Bis20, Gr20BisKleiner90 and Ab90 bands with Beg13a and NiBeg13a forms. The
 * Euewr and Inl names repeat members of IReinwertEuewrNiNoAnt and IReinwertInlNiNoAnt, so a class
 * implementing these together backs each shared name with one property.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertAuslNiNoAnt
    {
        decimal Beg13aAuslNiNoAntVerwaltVermBis20OhneVzgdSatVmSw { get; set; }
        decimal Beg13aAuslNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        decimal Beg13aAuslNiNoAntVerwaltVermAb90OhneVzgdSatVmSw { get; set; }
        decimal NiBeg13aAuslNiNoAntVerwaltVermBis20Sw { get; set; }
        decimal NiBeg13aAuslNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
        /// <summary>
        /// The Euewr members start here and follow the same band pattern as the Ausl ones above.
        /// </summary>
        decimal Beg13aEuewrNiNoAntVerwaltVermBis20OhneVzgdSatVmSw { get; set; }
        decimal Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        decimal EuewrNiNoAntVerwaltVermAb90OhneVzgdSatVmSw { get; set; }
        decimal NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw { get; set; }
        decimal NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
        /// <summary>
        /// The Inl members start here, repeating the band pattern once more.
        /// </summary>
        decimal Beg13aInlNiNoAntVerwaltVermBis20OhneVzgdSatVmSw { get; set; }
        decimal Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        decimal InlNiNoAntVerwaltVermAb90OhneVzgdSatVmSw { get; set; }
        decimal NiBeg13aInlNiNoAntVerwaltVermBis20Sw { get; set; }
        decimal NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
        decimal InlNiNoAntOhneVzgdSatSw { get; set; }
        decimal AbfindNiNoAntOhneVzgdSatSw { get; set; }
        decimal Beg13aInlNiNoAntOhneVzgdSatVmSw { get; set; }
        decimal InlNiNoAntSw { get; set; }
        decimal BegInlNiNoAntSw { get; set; }
        decimal NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw { get; set; }
        decimal EuewrNiNoAntOhneVzgdSatSw { get; set; }
        decimal Beg13aEuewrNiNoAntOhneVzgdSatVmSw { get; set; }
        decimal EuewrNiNoAntSw { get; set; }
        decimal BegEuewrNiNoAntSw { get; set; }
        decimal NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw { get; set; }
        decimal InlNiNoAntOhneVzgdSatVmSw { get; set; }
        /// <summary>
        /// Unlike the others, this member has no counterpart in IReinwertInlNiNoAnt or
        /// IReinwertEuewrNiNoAnt.
        /// </summary>
        decimal NachlvbddZuforderNiNoAnt1SkErbStMitNiNoAntSw { get; set; }
    }
}
