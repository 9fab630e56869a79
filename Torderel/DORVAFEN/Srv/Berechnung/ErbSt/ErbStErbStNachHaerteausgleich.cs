namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

// von 19.(2) c)
public class ErbStErbStNachHaerteausgleich
{
    // von 19.(1) a)
    public decimal PErbStAufDieUntereWertgrenze { get; set; }

    // von 19.(2) a)
    public decimal PDifferenzErbStVorHaerteausgleichUndErbStUntereWertgrenzeSw { get; set; }

    // von 19.(2) b)
    public decimal PDifferenzBMGErwerbUndUntereWertgrenzeSw { get; set; }

    // von 19.(2) c)
    public decimal PDifferenzBMGErwerbUndUntereWertgrenzeAnteiligSw { get; set; }

    // von 19.(2) d)
    public decimal PErbStNachHaerteausgleichSw { get; set; }

    // von 19.(2) e)
    public decimal PHaerteausgleichSw { get; set; }
}
