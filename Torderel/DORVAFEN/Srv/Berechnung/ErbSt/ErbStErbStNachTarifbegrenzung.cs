/*
 * Stores the 19a Tarifbegrenzung results: the Entlastungsbetrag, the tax after the limit, and the
 * tax under the Aufteilungsschluessel for the acquirer's own Steuerklasse and for Steuerklasse I.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

// von 19.(1) a)
public class ErbStErbStNachTarifbegrenzung
{
    // von 10.(5) c) c) vor Division durch 10. Hierbei muss ich mich dagegen entscheiden, diese Variable erst
    // in der Endprüfungs-Methode zu holen.
    public decimal PEntlastungsbetrag19a { get; set; }

    public decimal PErbStNachTarifbegrenzung19a { get; set; }

    /// <summary>
    /// The two Aufteilungsschluessel amounts are stored separately; nothing here combines them into
    /// PErbStNachTarifbegrenzung19a.
    /// </summary>
    public decimal ErbStEigeneSteuerklasseNachAufteilungsschluessel { get; set; }

    public decimal ErbStSteuerklasseINachAufteilungsschluessel { get; set; }
}
