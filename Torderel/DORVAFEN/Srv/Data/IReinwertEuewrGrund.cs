/*
 * Declares settable decimal amounts for the Euewr land group, with Beg13A and Beg13D forms with
 * and without Vm, plus NiBeg13a and BegDBA forms.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertEuewrGrund
    {
        decimal EuewrGrundOhneVzgdSatSw { get; set; }
        decimal Beg13AEuewrGrundOhneVzgdSatSw { get; set; }
        decimal Beg13AEuewrGrundOhneVzgdSatVmSw { get; set; }
        decimal Beg13DEuewrGrundOhneVzgdSatSw { get; set; }
        decimal Beg13DEuewrGrundOhneVzgdSatVmSw { get; set; }
        /// <summary>
        /// The matching Ausl member is Beg13DInlGrundInlUndEuewrSw, a different name, so the two
        /// stay separate properties.
        /// </summary>
        decimal Beg13DGrundInlUndEuewrSw { get; set; }
        decimal EuewrGrundVerwaltVermBis20Sw { get; set; }
        decimal EuewrGrundSw { get; set; }
        decimal EuewrGrundLuFSw { get; set; }
        decimal EuewrVermietetesGrundvermoegenSw { get; set; }
        decimal NiBeg13aEuewrGrundOhneVzgdSatVmSw { get; set; }
        decimal BegDBAEuewrGrundOhneVzgdSatVmSw { get; set; }
    }
}
