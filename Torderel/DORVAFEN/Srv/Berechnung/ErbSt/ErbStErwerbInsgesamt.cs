/*
 * Holds one value, PErwerbInsgesamtSw, which is zero until stored. Readers should go by the note
 * on the property rather than by the name.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

/* von 10.(2)m) *)) c) bb bbb) Jahreswert */
public class ErbStErwerbInsgesamt
{
    public decimal PErwerbInsgesamtSw { get; set; } /* Beachte: Der Name klingt irreführend; das wird der gesamte steuerpflichtige Erwerb,
                                                    bereits abzüglich der Werte von 10.(5)c) c) und d), gesehen. */
}
