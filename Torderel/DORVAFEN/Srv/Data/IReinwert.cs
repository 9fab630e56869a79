/*
 * Bundles one whole estate calculation: each settable property holds one section, from assets,
 * debts and charges through costs, legacies and compulsory share to the entered input. The
 * properties are typed as concrete classes, not interfaces, so any implementation must use exactly
 * those classes.
 */
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwert
    {
        ReinwertVermoegen Vermoegen { get; set; }

        ReinwertSchulden Schulden { get; set; }

        ReinwertUnbeschraenktAbziehbareSchuldenUndLasten UnbeschraenktAbziehbareSchuldenUndLasten { get; set; }

        ReinwertUnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten UnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten { get; set; }

        ReinwertErbfallkosten Erbfallkosten { get; set; }

        ReinwertVermaechtnisse Vermaechtnisse { get; set; }

        ReinwertPflichtteil Pflichtteil { get; set; }

        ReinwertGueterZugewinnausgleich GueterrechtlicherZugewinnausgleich { get; set; }

        ReinwertSachvermaecht Sachvermaechtnisse { get; set; }

        ReinwertNachErbquoteZuVerteilenderReinwert NachErbquoteZuVerteilenderReinwert { get; set; }

        ReinwertNachlassverbindlichkeiten Nachlassverbindlichkeiten { get; set; }

        ReinwertInput Input { get; set; }
    }
}
