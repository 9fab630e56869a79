/*
 * Holds the single value PSatSonstigeErwerbeAusVerfuegungenSw, which is zero until written.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStGesamtVerfuegSatWerte
{
    /* von 21.(2)d)b) dd), abzüglich 9.(1) b) aa) a) */
    public decimal PSatSonstigeErwerbeAusVerfuegungenSw { get; set; }
}
