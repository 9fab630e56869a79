/*
 * Declares settable decimal amounts for the Ausl Luf group, banded by Bis20, Gr20BisKleiner90 and
 * Ab90 names, with Beg13d, NiBeg13a and Euewr forms.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertAuslLuf
    {
        decimal InlLufVerwaltVermBis20OhneVzgdSatVmSw { get; set; }

        decimal InlLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }

        decimal Beg13AInlLufSw { get; set; }

        /// <summary>
        /// InlLuFSw has the same spelling and type as the member of IReinwertInlLuf, so one
        /// property serves both.
        /// </summary>
        decimal InlLuFSw { get; set; }

        decimal InlLufVerwaltVermAb90OhneVzgdSatVmSw { get; set; }

        /// <summary>
        /// EWREULuFSw also appears with this exact spelling on IReinwertEuewrLuf.
        /// </summary>
        decimal EWREULuFSw { get; set; }

        decimal NiBeg13aInlLufVerwaltVermBis20Sw { get; set; }

        decimal NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw { get; set; }

        decimal EuewrLufVerwaltVermBis20OhneVzgdSatVmSw { get; set; }

        decimal EuewrLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }

        decimal Beg13dInlLufVerwaltVermBis20OhneVzgdSatVmSw { get; set; }

        decimal Beg13dInlLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }

        decimal Beg13dEuewrLufVerwaltVermBis20OhneVzgdSatVmSw { get; set; }

        decimal Beg13dEuewrLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw { get; set; }

        decimal EuewrLufVerwaltVermOhneVzgdSatVmSw { get; set; }
    }
}
