/*
 * Holds the Kapitalwert, Jahreswert and Vervielfaeltiger23 of a Rente as independent decimals; the
 * class computes nothing from them.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStKapitalwert
{
    public decimal PKapitalwertDerRenteSw { get; set; }

    public decimal PJahreswertDerRenteSw { get; set; }

    public decimal PVervielfaeltiger23 { get; set; }
}
