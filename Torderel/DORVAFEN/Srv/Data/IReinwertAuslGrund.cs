/*
 * Declares settable decimal amounts for the Ausl land group. Most names are shared with
 * IReinwertInlGrund or IReinwertEuewrGrund, such as InlGrundOhneVzgdSatSw and EuewrGrundLuFSw, so
 * a class implementing several of these backs each shared name with one property and a write
 * through one interface shows through the others.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertAuslGrund
    {
        decimal EuewrGrundVerwaltVermBis20Sw { get; set; }
        decimal InlGrundOhneVzgdSatSw { get; set; }
        decimal Beg13AInlGrundOhneVzgdSatSw { get; set; }
        decimal Beg13AInlGrundOhneVzgdSatVmSw { get; set; }
        decimal Beg13DInlGrundOhneVzgdSatVmSw { get; set; }
        decimal Beg13DInlGrundInlUndEuewrSw { get; set; }
        decimal Beg13AInlGrundBis20Sw { get; set; }
        decimal EuewrGrundLuFSw { get; set; }
        decimal Beg13AInlGrundVerwaltVermBis20Sw { get; set; }
        decimal Beg13AInlGrundVerwaltVermOhneVzgdSatVmSw { get; set; }
        decimal BegGrundvermSw { get; set; }
        decimal EuewrVermietetesGrundvermoegenSw { get; set; }
        decimal NiBeg13aInlGrundOhneVzgdSatVmSw { get; set; }
        decimal InlGrund100SwOhneVzgdSatSw { get; set; }
        decimal InlGrund100OhneVzgdSatVmSw { get; set; }
    }
}
