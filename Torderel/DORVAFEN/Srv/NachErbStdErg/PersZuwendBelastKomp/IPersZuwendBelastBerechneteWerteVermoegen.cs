/*
 * Gathers the computed acquisition values into one object: the Anteil am Nachlass, the
 * Pflichtteil, the Vermaechtnisse and Auflagen, the besondere Erwerbe and the Vermoegen totals. It
 * also holds the Zuwendungen outside the Nachlass, the Verteilungsuebersicht total, and the
 * Renten, sonstige Erwerbe and Versicherungen from Einzelerf. Each property is typed as a concrete
 * PersZuwendBelast class rather than its interface.
 */
using Torderel.DORVAFEN.Srv.Data;
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastBerechneteWerteVermoegen
    {
        PersZuwendBelastAnteilDesErwerbersAmNachlass AnteilDesErwerbersAmNachlass { get; set; }
        PersZuwendBelastGeltendGemachterPflichtteil GeltendGemachterPflichtteil { get; set; }
        PersZuwendBelastGesamtwertVermaechtnisseAuflagen GesamtwertVermaechtnisseAuflagen { get; set; }
        PersZuwendBelastGesamtwertBesondereErwerbe GesamtwertBesondereErwerbe { get; set; }
        PersZuwendBelastGesamtwertVerm GesamtwertDesVermoegens { get; set; }
        PersZuwendBelastZuwendungenAusVerfuegungenAusserhalbDesNachlasses ZuwendungenAusVerfuegungenAusserhalbDesNachlasses { get; set; }
        PersZuwendBelastGesamtwertAusVerteilungsuebersicht GesamtwertAusVerteilungsuebersicht { get; set; }
        PersZuwendBelastRentenEinzelerf RentenEinzelerf { get; set; }
        PersZuwendBelastSonstigeErwerbeEinzelerf SonstigeErwerbeEinzelerf { get; set; }
        PersZuwendBelastVersicherUndRentenAusEinzelerf VersicherUndRentenAusEinzelerf { get; set; } 
    }
}
