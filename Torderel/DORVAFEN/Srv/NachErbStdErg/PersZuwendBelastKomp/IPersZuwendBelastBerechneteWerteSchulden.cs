/*
 * Groups the computed burden values: AndereVermaechtnisseEinzelerf, ZuLeistendeAuflagen,
 * ErwerbAusVermaechtUndAuflagen, GesamtwertBelVermaechtUndAuflagen and
 * GesamtSchuldenAusDirektenVerfuegungen. It is internal, so only code in the same assembly can
 * implement or use it.
 */
using Torderel.DORVAFEN.Srv.Data;
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    internal interface IPersZuwendBelastBerechneteWerteSchulden
    {
        PersZuwendBelastAndereVermaechtnisseEinzelerf AndereVermaechtnisseEinzelerf { get; set; }
        PersZuwendBelastZuLeistendeAuflagen ZuLeistendeAuflagen { get; set; }
        PersZuwendBelastErwerbAusVermaechtUndAuflagen ErwerbAusVermaechtUndAuflagen { get; set; }
        PersZuwendBelastGesamtwertBelVermaechtUndAuflagen GesamtwertBelVermaechtUndAuflagen { get; set; }
        PersZuwendBelastGesamtSchuldenAusDirektenVerfuegungen GesamtSchuldenAusDirektenVerfuegungen { get; set; }
    }
}
