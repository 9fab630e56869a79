/*
 * Declares settable decimal amounts for the Inl Luf group, banded by Bis20, Gr20BisKleiner90 and
 * Ab90 names, with Beg13A and NiBeg13a forms.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertInlLuf
    {
        decimal InlLufOhneVzgdSatSw { get; set; }
        decimal InlLufVerwaltVermBis20OhneVzgdSatVmSw { get; set; }
        decimal InlLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        decimal InlLufVerwaltVermAb90OhneVzgdSatVmSw { get; set; }
        decimal Beg13AInlLufSw { get; set; }
        decimal InlLuFSw { get; set; }
        decimal NiBegFaehiges13aInlLufKeinHaken13aOhneVzgdSatVmSw { get; set; }
        decimal NiBeg13aInlLufVerwaltVermBis20Sw { get; set; }
        decimal NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw { get; set; }
        /// <summary>
        /// WohnteilLufOhneVzgdSatSw has no Euewr or Ausl counterpart in these interfaces.
        /// </summary>
        decimal WohnteilLufOhneVzgdSatSw { get; set; }
    }
}
