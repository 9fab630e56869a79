/*
 * Holds the 17 allowance stages: the uncut amount, the tax-free Hinterbliebenenbezuege for Renten
 * and Versicher, the value before capping, a comparison value and the final allowance.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

/* von 17.(2) */
public class ErbStFreibetrag17
{
    /* von 17.(2)a) ii) aaa) (3). nur für Erbfall relevant. */
    public decimal PFreibetrag17Ungekuerzt { get; set; }

    public decimal PSteuerfreieHinterbliebenenbezuegeRentenSw { get; set; }

    public decimal PSteuerfreieHinterbliebenenbezuegeVersicherSw { get; set; }

    /// <summary>
    /// PFreibetrag17VorDeckelungSw, PVergleichswertFB17Sw and PFreibetrag17Sw are stored
    /// independently; the class applies no cap between them.
    /// </summary>
    public decimal PFreibetrag17VorDeckelungSw { get; set; }

    public decimal PVergleichswertFB17Sw { get; set; }

    public decimal PFreibetrag17Sw { get; set; }
}
