/*
 * Declares settable decimal amounts for the Euewr business group under the interface name
 * IReinwertEuewrBetrieb, banded by Bis20, Gr20BisKleiner90 and Ab90 names, with Beg13A, NiBeg13a
 * and BegDBA forms.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertEuewrBetrieb
    {
        decimal EuewrBetriebOhneVzgdSatSw { get; set; }
        decimal EuewrBetriebVerwaltVermBis20OhneVzgdSatVmSw { get; set; }
        decimal EuewrBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        decimal Beg13AEuewrBetriebOhneVzgdSatVmSw { get; set; }
        decimal EuewrBetriebVerwaltVermAb90OhneVzgdSatVmSw { get; set; }
        decimal EuewrBVSw { get; set; }
        decimal BegEuewrBVSw { get; set; }
        /// <summary>
        /// Unlike its neighbours, this name has no Sw ending, so any mapping by name must use it
        /// exactly as spelled.
        /// </summary>
        decimal NiBegFaehiges13aEuewrBetriebsVermKeinHaken13a { get; set; }
        decimal NiBeg13aEuewrBetriebVerwaltVermBis20Sw { get; set; }
        decimal NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
        decimal BegDBAEuewrBetriebOhneVzgdSatVmSw { get; set; }
    }
}
