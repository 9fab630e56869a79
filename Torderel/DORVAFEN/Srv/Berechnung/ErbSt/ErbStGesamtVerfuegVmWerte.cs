/*
 * Holds the single value PVmSonstigeErwerbeAusVerfuegungenSw, which is zero until written.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStGesamtVerfuegVmWerte
{
    public decimal PVmSonstigeErwerbeAusVerfuegungenSw { get; set; }
}
