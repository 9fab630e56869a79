/*
 * Plain holders of decimal amounts, with no behaviour of their own. The first four classes each
 * carry one summed amount for a single variant: Sat, Vm, VzgdSatVm or Vzgd. The last three each
 * carry all four variants for one category. No class has a constructor or initializer, so every
 * amount starts at zero.
 */

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Only the Sat variant lives here. The other variants of this sum sit in the three sibling
    /// classes, so code that needs all four must read four objects.
    /// </summary>
    public class ErbStSchuldNiBegSchuldenSatVerfueg
    {
        public decimal PSatSchuldNiBegSummeSw { get; set; }
    }

    public class ErbStSchuldNiBegSchuldenVmVerfueg
    {
        public decimal PVmSchuldNiBegSummeSw { get; set; }
    }

    public class ErbStSchuldNiBegSchuldenVzgdSatVmVerfueg
    {
        public decimal PVzgdSatVmSchuldNiBegSummeSw { get; set; }
    }

    public class ErbStSchuldNiBegSchuldenVzgdVerfueg
    {
        public decimal PVzgdSchuldNiBegSummeSw { get; set; }
    }

    /// <summary>
    /// Unlike the single-variant sums above, this category keeps all four variants side by side in
    /// one object.
    /// </summary>
    public class ErbStSchuldNiBeg13aInlNoAntVerwaltVermAb90Verfueg
    {
        public decimal PSatSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw { get; set; }
        public decimal PVzgdSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw { get; set; }
        public decimal PVmSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw { get; set; }
        public decimal PVzgdSatVmSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw { get; set; }
    }

    public class ErbStSchuldNiBegAndBeweglKoerperlGgstVerfueg
    {
        public decimal PSatSchuldNiBegAndBeweglKoerperlGgstSw { get; set; }
        public decimal PVzgdSchuldNiBegAndBeweglKoerperlGgstSw { get; set; }
        public decimal PVmSchuldNiBegAndBeweglKoerperlGgstSw { get; set; }
        public decimal PVzgdSatVmSchuldNiBegAndBeweglKoerperlGgstSw { get; set; }
    }

    public class ErbStSchuldNiBegAndGgst1312Verfueg
    {
        public decimal PSatSchuldNiBegAndGgst1312Sw { get; set; }
        public decimal PVzgdSchuldNiBegAndGgst1312Sw { get; set; }
        public decimal PVmSchuldNiBegAndGgst1312Sw { get; set; }
        public decimal PVzgdSatVmSchuldNiBegAndGgst1312Sw { get; set; }
    }
}
