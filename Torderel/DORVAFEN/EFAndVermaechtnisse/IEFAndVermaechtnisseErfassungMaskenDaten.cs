/*
 * Mask data for one item: four nullable amounts and two persons, each kept as a name string plus
 * an int id.
 */
namespace Torderel.DORVAFEN.EFAndVermaechtnisse
{
    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFAndVermaechtnisseErfassungMaskenDaten : IEFCommonData
    {
        decimal? SteuerwertBerechnet { get; set; }
        decimal? Steuerwert { get; set; }
        decimal? Verkehrswert { get; set; }
        decimal? Jahreswert { get; set; }
        string Berechtigter { get; set; }

        /// <summary>
        /// Non-nullable, so an unset id reads as 0.
        /// </summary>
        int IdBerechtigter { get; set; }

        string Belasteter { get; set; }

        int IdBelasteter { get; set; }
    }
}
