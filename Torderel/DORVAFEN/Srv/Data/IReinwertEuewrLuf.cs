/*
 * Declares settable decimal amounts for the Euewr Luf group, banded by Bis20, Gr20BisKleiner90 and
 * Ab90 names, with Beg13A, NiBeg13a and BegDBA forms.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertEuewrLuf
    {
        decimal EuewrLufOhneVzgdSatSw { get; set; }
        decimal EuewrLufVerwaltVermBis20OhneVzgdSatVmSw { get; set; }
        decimal EuewrLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }
        decimal EuewrLufVerwaltVermAb90OhneVzgdSatVmSw { get; set; }
        decimal Beg13AEuewrLufSw { get; set; }
        /// <summary>
        /// EWREULuFSw has exactly the same name as a member of IReinwertAuslLuf, so one property
        /// can serve both.
        /// </summary>
        decimal EWREULuFSw { get; set; }
        decimal NiBegFaehiges13aEuewrLufKeinHaken13aOhneVzgdSatVmSw { get; set; }
        decimal NiBeg13aEuewrLufVerwaltVermBis20Sw { get; set; }
        decimal NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw { get; set; }
        decimal BegDBAEuewrLufOhneVzgdSatVmSw { get; set; }
    }
}
