/*
 * Holds the single value PVzgdSonstigeErwerbeAusVerfuegungenSw, which is zero until written.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStGesamtVerfuegVzgdWerte
{
    public decimal PVzgdSonstigeErwerbeAusVerfuegungenSw { get; set; }
}
