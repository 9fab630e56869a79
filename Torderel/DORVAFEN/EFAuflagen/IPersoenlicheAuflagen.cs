/*
 * Holds four nullable Sw/Vw amounts and nine non-nullable amounts; it extends no interface.
 */
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFAuflagen
{
    public interface IPersoenlicheAuflagen
    {
        decimal? PErwerbeAusAuflagenSw { get; set; }
        decimal? PErwerbeAusAuflagenVw { get; set; }
        decimal? PZuLeistendeAuflagenSw { get; set; }
        decimal? PZuLeistendeAuflagenVw{ get; set; }
        /// <summary>
        /// Three quantities, each in a Bis20, Gr20BisKleiner90 and Ab90 variant; being non-nullable
        /// decimals, unset values read as 0, so an unset value and an entered zero look the same.
        /// </summary>
        decimal WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw { get; set; }
        decimal WertDesAnteilsGesamthandsvermoegenAuflagenGr20BisKleiner90Sw { get; set; }
        decimal WertDesAnteilsGesamthandsvermoegenAuflagenAb90Sw { get; set; }
        decimal AnteiligesNettoVerwaltVermAuflagenBis20Sw { get; set; }
        decimal AnteiligesNettoVerwaltVermAuflagenGr20BisKleiner90Sw { get; set; }
        decimal AnteiligesNettoVerwaltVermAuflagenAb90Sw { get; set; }
        decimal KapWertPersGesAntAuflagenBis20Sw { get; set; }
        decimal KapWertPersGesAntAuflagenGr20BisKleiner90Sw { get; set; }
        decimal KapWertPersGesAntAuflagenAb90Sw { get; set; }
    }
}
