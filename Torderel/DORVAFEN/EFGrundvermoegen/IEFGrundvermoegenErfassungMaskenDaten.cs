/*
 * Mask data for one item: location kind, nullable amounts and Davon parts, a share as two ints,
 * exemption fields, address fields and a bindable list of debt rows.
 */
namespace Torderel.DORVAFEN.EFGrundvermoegen
{
    using System.ComponentModel;

    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFGrundvermoegenErfassungMaskenDaten:IEFCommonData
    {
        ArtLand ArtLageGrund { get; set; }

        decimal? Steuerwert { get; set; }

        decimal? SteuerwertBerechnet { get; set; }       

        decimal? DavonWohnzweckeSW { get; set; }

        /// <summary>
        /// Kept as two nullable ints, so either part can be blank on its own.
        /// </summary>
        int? AnteilZaehler { get; set; }

        int? AnteilNenner { get; set; }

        decimal? DavonBetriebsvermoegenSW { get; set; }

        decimal? Verkehrswert { get; set; }

        decimal? DavonBetriebsvermoegenVW { get; set; }

        string SteuerbefreitMit { get; set; }

        bool IsSteuerbefreitDBA { get; set; }

        bool IsLuFBetrieb { get; set; }

        string StrasseHsnr { get; set; }

        string PLZ { get; set; }

        string Ort { get; set; }

        string Grundbuch { get; set; }

        string Finanzamt { get; set; }

        string Steuernummer { get; set; }

        /// <summary>
        /// BindingList raises ListChanged on add and remove, so bound grids follow edits to the
        /// debt rows.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
                "Microsoft.Design",
                "CA1024:UsePropertiesWhereAppropriate")]
        BindingList<EFGrundvermoegenSchuldenZeile> GetSchuldenListe();
    }
}
