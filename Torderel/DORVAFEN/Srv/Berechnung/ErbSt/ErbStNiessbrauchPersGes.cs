/*
 * Stores results for usufruct on partnership shares as nine independent decimals. They form a
 * group of three with the BisKleiner90 suffix, a quotient, two share amounts (NiBeg13a and
 * Beg13a), and a group of three with the Bis20 suffix. The class computes nothing, and each value
 * is 0m until set.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt {
/// <summary>
/// Niessbrauch an Anteilen an Personengesellschaften
/// </summary>
    public class ErbStNiessbrauchPersGes
    {
    /// <summary>
    /// KapWertPersGesAntAuflagenBisKleiner90Sw:
    /// </summary>
    public decimal KapWertPersGesAntAuflagenBisKleiner90Sw
        {
            get; 
            set;
        }
    /// <summary>
    /// WertDesAnteilsGesamthandsvermoegenAuflagenBisKleiner90Sw:
    /// </summary>
    public decimal WertDesAnteilsGesamthandsvermoegenAuflagenBisKleiner90Sw
        {
            get; 
            set;
        }
    /// <summary>
    /// AnteiligesNettoVerwaltVermAuflagenBisKleiner90Sw:
    /// </summary>
    public decimal AnteiligesNettoVerwaltVermAuflagenBisKleiner90Sw
        {
            get; 
            set;
        }
    /// <summary>
    /// QuotientNiessbrauchPersGes:
    /// </summary>
    public decimal QuotientNiessbrauchPersGes
        {
            // A ratio stored as decimal keeps 28 digits after the point, so 1m/3m is held as
            // 0.3333333333333333333333333333, and 3m times that gives
            // 0.9999999999999999999999999999 rather than 1.
            get; 
            set;
        }
    /// <summary>
    /// NiBeg13aAnteilDesNiessbrauchsPersGesSw:
    /// </summary>
    public decimal NiBeg13aAnteilDesNiessbrauchsPersGesSw
        {
            get; 
            set;
        }
    /// <summary>
    /// Beg13aAnteilDesNiessbrauchsPersGesSw:
    /// </summary>
    public decimal Beg13aAnteilDesNiessbrauchsPersGesSw
        {
            get; 
            set;
        }
    /// <summary>
    /// KapWertPersGesAntAuflagenBis20Sw:
    /// </summary>
    public decimal KapWertPersGesAntAuflagenBis20Sw
        {
            // This group repeats the three BisKleiner90 values in fields of its own; nothing
            // copies values between the two groups.
            get; 
            set;
        }
    /// <summary>
    /// WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw:
    /// </summary>
    public decimal WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw
        {
            get; 
            set;
        }
    /// <summary>
    /// AnteiligesNettoVerwaltVermAuflagenBis20Sw:
    /// </summary>
    public decimal AnteiligesNettoVerwaltVermAuflagenBis20Sw
        {
            get; 
            set;
        }
    }
}
