/*
 * Static helpers that add one bequest's values to running totals on estate, net-value and
 * per-person input objects. Each method adds to the amount already present and treats an empty
 * amount as 0, so it is meant to be called once per bequest on the same input object.
 */
#pragma warning disable 1591

namespace Torderel.DORVAFEN.Srv.EFAndVermaechtnisse
{
    using Torderel.DORVAFEN.EFAndVermaechtnisse;
    using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;
    using Torderel.DORVAFEN.Srv.Data;
    using Torderel.Framework.Diagnostics;

    /// <summary>
    /// Klasse zur Berechnung der anderen Vermaechtnisse.
    /// </summary>
    public static class EFAndVermaechtnisseBerechnung
    {
        public static void GetNachlassInput(
            Torderel.DORVAFEN.EFAndVermaechtnisse.EFAndVermaechtnisseDaten ggst, NachlassInput nachlassInput)
        {
            Guard.ArgumentNotNull(ggst, nameof(ggst));
            Guard.ArgumentNotNull(nachlassInput, nameof(nachlassInput));

            // Only bequests whose IdBelasteter is -1 or lower count here. One with Verkehrswert
            // 5000 on an empty AndVermaechtVw leaves 5000, and a second with 2000 raises it to
            // 7000.
            if (ggst.IdBelasteter <= -1)
            {
                nachlassInput.AndVermaechtVw = nachlassInput.AndVermaechtVw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
            }
        }

        public static void GetReinwertInput(
            Torderel.DORVAFEN.EFAndVermaechtnisse.EFAndVermaechtnisseDaten ggst, ReinwertInput reinwertInput)
        {
            Guard.ArgumentNotNull(ggst, nameof(ggst));
            Guard.ArgumentNotNull(reinwertInput, nameof(reinwertInput));

            // Uses the same IdBelasteter test as GetNachlassInput, but adds the Steuerwert instead
            // of the Verkehrswert.
            if (ggst.IdBelasteter <= -1)
            {
                reinwertInput.AndVermaechtSw = reinwertInput.AndVermaechtSw.GetValueOrDefault() + ggst.Steuerwert.GetValueOrDefault();
            }
        }

        public static void GetPersoenlicheAndVermaechtnisse(
            Torderel.DORVAFEN.EFAndVermaechtnisse.EFAndVermaechtnisseDaten ggst, IPersoenlicheAndVermaechtnisse persoenlicheAndVermaechtnisse, int idPerson)
        {
            Guard.ArgumentNotNull(ggst, nameof(ggst));
            Guard.ArgumentNotNull(persoenlicheAndVermaechtnisse, nameof(persoenlicheAndVermaechtnisse));

            // The two checks are independent. If idPerson is both Berechtigter and Belasteter, the
            // values are added to the favoured totals and to the charged totals.
            if (ggst.IdBerechtigter == idPerson)
            {
                persoenlicheAndVermaechtnisse.PBegAndVermaechtSw = persoenlicheAndVermaechtnisse.PBegAndVermaechtSw.GetValueOrDefault() + ggst.Steuerwert.GetValueOrDefault();
                persoenlicheAndVermaechtnisse.PBegAndVermaechtVw = persoenlicheAndVermaechtnisse.PBegAndVermaechtVw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
            }

            if (ggst.IdBelasteter == idPerson)
            {
                persoenlicheAndVermaechtnisse.PBelAndVermaechtSw = persoenlicheAndVermaechtnisse.PBelAndVermaechtSw.GetValueOrDefault() + ggst.Steuerwert.GetValueOrDefault();
                persoenlicheAndVermaechtnisse.PBelAndVermaechtVw = persoenlicheAndVermaechtnisse.PBelAndVermaechtVw.GetValueOrDefault() + ggst.Verkehrswert.GetValueOrDefault();
            }
        }
    }
}
