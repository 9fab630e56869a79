/*
 * Carries tax on earlier acquisitions through the calculation: the recorded tax, the tax left to
 * count after allowances, a used allowance and a notional tax. The class only stores these four
 * values. Sign, rounding and any link between them are left to the code that fills them.
 */
namespace  Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// No field is validated, so negative values pass through unchanged. FiktiveSteuer keeps every
    /// decimal place it is given, so any rounding must happen before it is assigned.
    /// </summary>
    public class ErbStAufVorerwerbeEntfallendeSteuer
    {
        //auf die erfasste steuerpfl. Vorerwerbe entfallende tarifl. Steuer - auch mit neg. Vorzeichen
        //R A 10 Abs. 14 S. 7 UAbs. 2, H A 10 Abs. 14 S. 30, Summe Planrechnung steuerpfl. Erwerb vor Anw 2015 und Anw. 2015.
        public decimal PErfassteSteuerAufVorerwerbe { set; get; }

        //HIER: nach Freibetragsverteilung verbleibende anzusetzende Steuer der Vorerwerbe - auch mit neg. Vorzeichen.
        //Anteil vom Vorerwerb, der auf einen Freibetrag entfällt, wird nicht angesetzt.
        //H A 10 Abs. 14 S. 33, R A 10 Abs. 14 S. 8 UAbs. 2 D.h. soweit dies in (Summe: Vorerwerb) per Freibetragsverteilung verbraucht wird
        public decimal PAnzusetzendeSteuerAufVorerwerbe { set; get; }

        //soweit ein steuerpfl. Vorerwerb, wenn er als Gesamterwerb behandelt wird, nicht mit Freibeträgen beglichen ist, ist er geringstwertig
        //BFH-U 12.6.2018 II R 21/17 Rz 19f
        //früher verbrauchter Freibetrag für sonstigen Erwerb - auch mit neg. Vorzeichen - hiermit zus. setzen
        //öffentlich: BVerfG-B 14.9.2022 1 BvR 2245/17; 1 BvR 2256/17 - B Rz 47ff.
        public decimal VerbrauchterFreibetragFuerFiktiveSteuerSw { set; get; }

        //öffentlich: BVerfG-B 14.9.2022 1 BvR 2245/17; 1 BvR 2256/17 - B Rz 47ff.
        //HIER: fiktive geringstwertige Steuer unter angesetzter Steuer (auf 2 NKSt-Stellen zu runden)
        public decimal FiktiveSteuer { set; get; }
    }
}
