/*
 * Holds the two VzgdSat values for SonstigeErwerbeAusVerfuegungen, with and without Vm, both zero
 * until written.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStGesamtVerfuegVzgdSatVmWerte
{
    public decimal PVzgdSatVmSonstigeErwerbeAusVerfuegungenSw { get; set; }

    public decimal PVzgdSatSonstigeErwerbeAusVerfuegungenSw { get; set; }
}
