/*
 * Declares settable decimal amounts for the Ausl business group, split into Bis20,
 * Gr20BisKleiner90 and Ab90 name bands with Beg13A, Beg13D and NiBeg13a forms.
 * InlBetriebOhneVzgdSatSw and AbfindBetriebOhneVzgdSatSw are also declared on IReinwertInlBetrieb,
 * so a class implementing both serves each with one property.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertAuslBetrieb
    {
        decimal AuslBetriebVerwaltVermBis20OhneVzgdSatVmSw { get; set; }
        decimal AuslBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        decimal Beg13AAuslBetriebOhneVzgdSatVmSw { get; set; }
        decimal AuslBetriebVerwaltVermAb90OhneVzgdSatVmSw { get; set; }
        decimal NiBeg13aAuslBetriebVerwaltVermBis20Sw { get; set; }
        decimal NiBeg13aAuslBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
        decimal InlBetriebOhneVzgdSatSw { get; set; }
        decimal AbfindBetriebOhneVzgdSatSw { get; set; }
        decimal Beg13DAuslBetriebVerwaltVermBis20OhneVzgdSatVmSw { get; set; }
        decimal Beg13DAuslBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        decimal Beg13DAuslBetriebVerwaltVermGr20BisKleiner90VorKappungVmSw { get; set; }
    }
}
