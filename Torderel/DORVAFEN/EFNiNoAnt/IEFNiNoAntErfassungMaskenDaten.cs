/*
 * Mask data for one item: an ArtLand, nullable amounts including two debt sums, a bindable list of
 * debt rows, and a second mask's data from GetBewertungMaskenDaten.
 */
namespace Torderel.DORVAFEN.EFNiNoAnt
{
    using System.ComponentModel;

    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.EFAllgemein;
    using Torderel.DORVAFEN.NiNoAntErtragswertverfahren;

    public interface IEFNiNoAntErfassungMaskenDaten: IEFCommonData
    {
        ArtLand Ausgabeort { get; set; }

        decimal? AnteilAmNennkapital { get; set; }

        decimal? Abfindungen { get; set; }

        ArtHoeheDesVerwaltVermoegens ArtHoeheDesVerwaltVerm { get; set; }

        decimal? NettoVerwaltVerm { get; set; }

        bool IsBeguenstNach13a { get; set; }

        /// <summary>
        /// These sums sit beside the row list; nothing in this contract keeps them equal to its
        /// totals.
        /// </summary>
        decimal? SchuldenSummeVerkehrswert { get; set; }
        decimal? SchuldenSummeSteuerwert { get; set; }

        decimal? SteuerwertBerechnet { get; set; }

        decimal? Steuerwert { get; set; }

        decimal? Verkehrswert { get; set; }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        BindingList<EFNiNoAntSchuldenZeile> GetSchuldenListe();
        /// <summary>
        /// Returns an IEFNiNoAntErtragswertMaskenDaten, linking this mask to that one's data.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        IEFNiNoAntErtragswertMaskenDaten GetBewertungMaskenDaten();
    }
}
