/*
 * Declares settable decimal amounts for the Ausl NoAnt group; the same set also covers Euewr and
 * Inl entries, each in Bis20, Gr20BisKleiner90 and Ab90 bands with Beg13a and NiBeg13a forms. The
 * Euewr and Inl names repeat members of IReinwertEuewrNoAnt and IReinwertInlNoAnt, so one property
 * on a shared class serves each.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertAuslNoAnt
    {
        decimal Beg13aAuslNoAntVerwaltVermBis20OhneVzgdSatVmSw { get; set; }
        decimal Beg13aAuslNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        decimal Beg13aAuslNoAntVerwaltVermAb90OhneVzgdSatVmSw { get; set; }
        decimal NiBeg13aAuslNoAntVerwaltVermBis20Sw { get; set; }
        decimal NiBeg13aAuslNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
        /// <summary>
        /// The Euewr members start here, in the same band pattern as the Ausl ones.
        /// </summary>
        decimal Beg13aEuewrNoAntVerwaltVermBis20OhneVzgdSatVmSw { get; set; }
        decimal Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        decimal EuewrNoAntVerwaltVermAb90OhneVzgdSatVmSw { get; set; }
        decimal NiBeg13aEuewrNoAntVerwaltVermBis20Sw { get; set; }
        decimal NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
        /// <summary>
        /// The Inl members start here, repeating the band pattern.
        /// </summary>
        decimal Beg13aInlNoAntVerwaltVermBis20OhneVzgdSatVmSw { get; set; }
        decimal Beg13aInlNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        decimal InlNoAntVerwaltVermAb90OhneVzgdSatVmSw { get; set; }
        decimal NiBeg13aInlNoAntVerwaltVermBis20Sw { get; set; }
        decimal NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
        decimal InlNoAntOhneVzgdSatSw { get; set; }
        decimal Beg13aInlNoAntOhneVzgdSatVmSw { get; set; }
        decimal InlNoAntSw { get; set; }
        decimal BegInlNoAntSw { get; set; }
        decimal NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw { get; set; }
        decimal EuewrNoAntOhneVzgdSatSw { get; set; }
        decimal Beg13aEuewrNoAntOhneVzgdSatVmSw { get; set; }
        decimal EuewrNoAntSw { get; set; }
        decimal BegEuewrNoAntSw { get; set; }
        decimal NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw { get; set; }
        decimal InlNoAntOhneVzgdSatVmSw { get; set; }
        /// <summary>
        /// This member has no counterpart in IReinwertInlNoAnt or IReinwertEuewrNoAnt.
        /// </summary>
        decimal NachlvbddZuforderNoAnt1SkErbStMitNoAntSw { get; set; }
    }
}
