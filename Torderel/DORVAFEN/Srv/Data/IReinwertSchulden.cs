/*
 * Groups the debt side as concrete-class sections: land, NiNoAnt and NoAnt debts, other items,
 * Lasten, costs, compulsory share, legacies, Auflagen and totals. The three decimal totals at the
 * end share names with IReinwertGesamtwertSchuld, so a class implementing both serves each with
 * one property.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSchulden
    {
        ReinwertSchuldGrund SchuldGrund { get; set; }

        ReinwertSchuldNiNoAnt SchuldNiNoAnt { get; set; }

        ReinwertSchuldNoAnt SchuldNoAnt { get; set; }

        ReinwertSchuldAndBeweglKoerperlGgst SchuldAndBeweglKoerperlGgst { get; set; }

        ReinwertSchuldAndGgst1312 SchuldAndGgst1312 { get; set; }

        ReinwertSchuldSonstige SchuldSonstige { get; set; }

        ReinwertLasten Lasten { get; set; }

        /// <summary>
        /// Erbfallkosten and Pflichtteil use the same class types as the like-named properties on
        /// IReinwert.
        /// </summary>
        ReinwertErbfallkosten Erbfallkosten { get; set; }

        ReinwertPflichtteil Pflichtteil { get; set; }

        /// <summary>
        /// Sachvermaecht and SchuldSachvermaecht are separate sections of different class types.
        /// </summary>
        ReinwertSachvermaecht Sachvermaecht { get; set; }

        ReinwertSchuldSachvermaecht SchuldSachvermaecht { get; set; }

        ReinwertAndVermaecht AndVermaecht { get; set; }

        ReinwertAuflagen Auflagen { get; set; }

        ReinwertGesamtwertSchuld GesamtwertSchuld { get; set; }

        decimal NachlassverbindlichkeitenSw { get; set; }

        decimal GesamtwertNiBegSchuldOhneZuordnungSw { get; set; }

        decimal VermaechtGesamtSw { get; set; }
    }
}
