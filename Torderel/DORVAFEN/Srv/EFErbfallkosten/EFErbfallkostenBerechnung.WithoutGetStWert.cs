/*
 * Adds the value of one cost item of an estate into a running total of a calculation input,
 * picking the target field by the item's ArtErbfallkosten. GetNachlassInput feeds the Vw fields of
 * a NachlassInput, and GetReinwertInput feeds the Sw fields of a ReinwertInput; both use the
 * item's Verkehrswert as the amount. The callers own the input objects and call a method once per
 * item, so the input carries the sum across calls and is not reset here.
 */
using Torderel.DORVAFEN.EFErbfallkosten;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.EFErbfallkosten
{
    public static class EFErbfallkostenBerechnung
    {
        #region Methoden

        /// <summary>
        /// Adds ggst.Verkehrswert to the field that matches the kind; a null field or a null
        /// Verkehrswert counts as 0, so after any matching call the field holds a value. For
        /// example, a null field and items of 3000 and 1500 give 4500. A kind not named in the
        /// switch leaves the input unchanged, and Guard rejects a null argument before anything is
        /// written.
        /// </summary>
        public static void GetNachlassInput(EFErbfallkostenDaten ggst, NachlassInput nachlassInput)
        {
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            switch (ggst.ArtErbfallkosten)
            {
                case Basis.Definitions.ArtErbfallkosten.Beerdigungskosten:
                    nachlassInput.BestattungskostenVw = nachlassInput.BestattungskostenVw.GetValueOrDefault() +
                                                        ggst.Verkehrswert.GetValueOrDefault();
                    break;

                case Basis.Definitions.ArtErbfallkosten.Grabdenkmal:
                    nachlassInput.GrabdenkmalVw = nachlassInput.GrabdenkmalVw.GetValueOrDefault() +
                                                  ggst.Verkehrswert.GetValueOrDefault();
                    break;

                case Basis.Definitions.ArtErbfallkosten.Grabpflege:
                    nachlassInput.GrabpflegeVw = nachlassInput.GrabpflegeVw.GetValueOrDefault() +
                                                 ggst.Verkehrswert.GetValueOrDefault();
                    break;

                case Basis.Definitions.ArtErbfallkosten.Nachlasskosten:
                    nachlassInput.NachlasskostenVw = nachlassInput.NachlasskostenVw.GetValueOrDefault() +
                                                     ggst.Verkehrswert.GetValueOrDefault();
                    break;

                case Basis.Definitions.ArtErbfallkosten.Kostenersatz:
                    nachlassInput.KostenersatzVw = nachlassInput.KostenersatzVw.GetValueOrDefault() +
                                                   ggst.Verkehrswert.GetValueOrDefault();
                    break;
            }
        }

        /// <summary>
        /// Works like GetNachlassInput but writes to the Sw fields of the ReinwertInput. The amount
        /// added is still the item's Verkehrswert, so both inputs receive the same number for the
        /// same item. Calling it twice for one item counts the item twice.
        /// </summary>
        public static void GetReinwertInput(EFErbfallkostenDaten ggst, Berechnung.Reinwert.ReinwertInput reinwertInput)
        {
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(reinwertInput, "reinwertInput");
            switch (ggst.ArtErbfallkosten)
            {
                case Basis.Definitions.ArtErbfallkosten.Beerdigungskosten:
                    reinwertInput.BestattungskostenSw = reinwertInput.BestattungskostenSw.GetValueOrDefault() +
                                                        ggst.Verkehrswert.GetValueOrDefault();
                    break;

                case Basis.Definitions.ArtErbfallkosten.Grabdenkmal:
                    reinwertInput.GrabdenkmalSw = reinwertInput.GrabdenkmalSw.GetValueOrDefault() +
                                                  ggst.Verkehrswert.GetValueOrDefault();
                    break;

                case Basis.Definitions.ArtErbfallkosten.Grabpflege:
                    reinwertInput.GrabpflegeSw = reinwertInput.GrabpflegeSw.GetValueOrDefault() +
                                                 ggst.Verkehrswert.GetValueOrDefault();
                    break;

                case Basis.Definitions.ArtErbfallkosten.Nachlasskosten:
                    reinwertInput.NachlasskostenSw = reinwertInput.NachlasskostenSw.GetValueOrDefault() +
                                                     ggst.Verkehrswert.GetValueOrDefault();
                    break;

                case Basis.Definitions.ArtErbfallkosten.Kostenersatz:
                    reinwertInput.KostenersatzSw = reinwertInput.KostenersatzSw.GetValueOrDefault() +
                                                   ggst.Verkehrswert.GetValueOrDefault();
                    break;
            }
        }

        #endregion
    }
}
