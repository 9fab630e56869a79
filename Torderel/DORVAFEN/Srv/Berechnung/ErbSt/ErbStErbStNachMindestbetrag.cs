/*
 * Bundles the Mindestbetrag step: a flag for whether it applies, the interim amounts tagged zw4 to
 * zw6, and the resulting tax. It also holds three sub-objects for the values before and after
 * Haerteausgleich and for the 27 reduction on the minimum acquisition. The constructor creates
 * those sub-objects, so they are not null after construction. All decimals start at zero and the
 * flag at false.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

// von 19.(1) b) (korrespondiert mit 19.(1) a))
public class ErbStErbStNachMindestbetrag
{
    public ErbStErbStNachMindestbetrag()
    {
        erbStVorHaerteausgleich = new ErbStErbStVorHaerteausgleich();
        erbStNachHaerteausgleich = new ErbStErbStNachHaerteausgleich();
        steuerermaessigung27FuerMindesterwerb = new ErbStSteuerermaessigung27();
    }

    // von 8.(1) b)
    public bool IsMindestbetragAnzusetzen { get; set; }

    // von 19.(1) b) cc) (6)
    public decimal ErbStNachMindestbetragSw { get; set; }

    /// <summary>
    /// The interim amounts are stored separately; nothing here derives SteuerAufMindestansatz from
    /// the zw4 and zw5 values or from AbzugsbetragMindestansatz.
    /// </summary>
    public decimal ErwerbFuerMindestansatzNachPersoenlichemFB16 { get; set; }

    public decimal SteuerMindestansatzVorTarifbegrenzung19a { get; set; }

    public decimal SteuerSteuerklasseIIOderIIIMindestansatz { get; set; } /* zw4 */

    public decimal SteuerStklasseIMindestansatz { get; set; } /* zw5 */

    public decimal AbzugsbetragMindestansatz { get; set; }

    public decimal SteuerAufMindestansatz { get; set; } /* zw6 */

    public decimal PFestzusetzendeErbStNachMindestansatzSw { get; set; }

    /// <summary>
    /// These three properties start with a lower-case letter, unlike the other members, and code
    /// that refers to them must use this exact spelling.
    /// </summary>
    public ErbStErbStVorHaerteausgleich erbStVorHaerteausgleich { get; set; }

    public ErbStErbStNachHaerteausgleich erbStNachHaerteausgleich { get; set; }
    public ErbStSteuerermaessigung27 steuerermaessigung27FuerMindesterwerb { get; set; }
}
