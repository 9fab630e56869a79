/*
 * Groups the annuity-taxation results. It holds the tax on Renten under 23 as a decimal and five
 * sub-objects: Kapitalwert, AnteilErbStAmErwerb, ErbStNachKapitalwert, RatenberechnungRenten and
 * ErbStNachSteuer23. The constructor instantiates all five, so a caller can fill nested fields
 * such as Kapitalwert.PJahreswertDerRenteSw straight away.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStErbStNachRenten
{
    // von 17.(1) c)
    public decimal PSteuerAufRenten23Sw { get; set; }

    public ErbStKapitalwert Kapitalwert { get; set; }

    public ErbStAnteilErbStAmErwerb AnteilErbStAmErwerb { get; set; }

    public ErbStErbStNachKapitalwert ErbStNachKapitalwert { get; set; }

    public ErbStRatenberechnungRenten RatenberechnungRenten { get; set; }

    public ErbStErbStNachSteuer23 ErbStNachSteuer23 { get; set; }

    public ErbStErbStNachRenten()
    {
        Kapitalwert = new ErbStKapitalwert();
        AnteilErbStAmErwerb = new ErbStAnteilErbStAmErwerb();
        ErbStNachKapitalwert = new ErbStErbStNachKapitalwert();
        RatenberechnungRenten = new ErbStRatenberechnungRenten();
        ErbStNachSteuer23 = new ErbStErbStNachSteuer23();
    }
}
