/*
 * Folds one EFPflichtteilDaten item into running totals: NachlassInput gains its Verkehrswert,
 * ReinwertInput its Steuerwert, and a person's IPersoenlichePflichtteile gains its Verkehrswert
 * only when IdBerechtigter equals idPerson. Each method adds to the target's current value rather
 * than overwriting it, so calling it once per item sums a whole list. A null on either side counts
 * as zero.
 */
using Torderel.DORVAFEN.EFPflichtteil;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;

namespace Torderel.DORVAFEN.Srv.EFPflichtteil
{
    public static class EFPflichtteilBerechnung
    {
        public static void GetNachlassInput(EFPflichtteilDaten ggst, NachlassInput nachlassInput)
        {
            Guard.ArgumentNotNull(ggst, nameof(ggst));
            Guard.ArgumentNotNull(nachlassInput, nameof(nachlassInput));

            // Example: PflichtteilVw null and Verkehrswert 5000 give 5000; a second item with a
            // null Verkehrswert leaves the total at 5000.
            nachlassInput.PflichtteilVw = nachlassInput.PflichtteilVw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
        }

        public static void GetReinwertInput(EFPflichtteilDaten ggst, ReinwertInput reinwertInput)
        {
            Guard.ArgumentNotNull(ggst, nameof(ggst));
            Guard.ArgumentNotNull(reinwertInput, nameof(reinwertInput));

            reinwertInput.PflichtteilSw = reinwertInput.PflichtteilSw.GetValueOrDefault() + ggst.Steuerwert.GetValueOrDefault();
        }

        public static void GetPersoenlichePflichtteile(EFPflichtteilDaten ggst, Torderel.DORVAFEN.EFPflichtteile.IPersoenlichePflichtteile persoenlichePflichtteile, int idPerson)
        {
            Guard.ArgumentNotNull(ggst, nameof(ggst));
            Guard.ArgumentNotNull(persoenlichePflichtteile, nameof(persoenlichePflichtteile));

            if (ggst.IdBerechtigter == idPerson)
            {
                persoenlichePflichtteile.PPflichtteilVw = persoenlichePflichtteile.PPflichtteilVw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
            }
        }
    }
}
