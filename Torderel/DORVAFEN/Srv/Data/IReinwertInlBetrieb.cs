/*
 * Declares settable decimal amounts for the Inl business group, banded by Bis20, Gr20BisKleiner90
 * and Ab90 names, with Beg13A and NiBeg13a forms.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertInlBetrieb
    {
        /// <summary>
        /// This amount and AbfindBetriebOhneVzgdSatSw are also declared on IReinwertAuslBetrieb.
        /// </summary>
        decimal InlBetriebOhneVzgdSatSw { get; set; }
        decimal AbfindBetriebOhneVzgdSatSw { get; set; }
        decimal InlBetriebVerwaltVermBis20OhneVzgdSatVmSw { get; set; }
        decimal InlBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        decimal InlBetriebVerwaltVermAb90OhneVzgdSatVmSw { get; set; }
        decimal Beg13AInlBetriebOhneVzgdSatVmSw { get; set; }
        decimal InlBVSw { get; set; }
        /// <summary>
        /// This name has no Sw ending, like its Euewr counterpart, so it must be used exactly as
        /// spelled.
        /// </summary>
        decimal NiBegFaehiges13aInlBetriebsVermKeinHaken13a { get; set; }
        decimal NiBeg13aInlBetriebVerwaltVermBis20Sw { get; set; }
        decimal NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
    }
}
