/*
 * Holds what the entry mask edits for one item: nullable amounts, the item kind, an exemption text
 * and a bindable list of debt rows from GetSchuldenListe.
 */
namespace Torderel.DORVAFEN.EFAndKoerperlGegenstaende
{
    using System.ComponentModel;

    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.EFAllgemein;
    using Torderel.Framework.Dataelements;

    public interface IEFAndKoerperlGegenstaendeErfassungMaskenDaten : IEFCommonData
    {
        decimal? Steuerwert { get; set; }
        decimal? Verkehrswert { get; set; }

        /// <summary>
        /// TypeConverter routes component-model conversion of this value through
        /// DataelementValueTypeConverter.
        /// </summary>
        [Dataelement(30033, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        ArtDesGegenstandsPara13 ArtDesGegenstands { get; set; }
        string SteuerbefreitMit { get; set; }

        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Design",
            "CA1024:UsePropertiesWhereAppropriate")]
        BindingList<EFAndKoerperlGegenstaendeSchuldenZeile> GetSchuldenListe();
    }
}
