/*
 * Mask data for a business item: location kind, nullable amounts, two bools, and address and
 * tax-office fields.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFBetriebsvermoegen
{
    public interface IEFBetriebsvermoegenErfassungMaskenDaten : IEFCommonData
    {
        ArtLand ArtLandBetrieb { get; set; }
        
        decimal? Abfindungen { get; set; }
        ArtHoeheDesVerwaltVermoegens ArtHoeheDesVerwaltVerm { get; set; }
        decimal? NettoVerwaltVerm { get; set; }
        /// <summary>
        /// Plain bools, so both start as false.
        /// </summary>
        bool IsSteuerbefreitDBA { get; set; }

        bool IsBeguenstNach13a { get; set; }
        decimal? SteuerwertBerechnet { get; set; }
        decimal? Steuerwert { get; set; }
        decimal? Verkehrswert { get; set; }
        string StrasseHsnr { get; set; }

        string PLZ { get; set; }
        string Ort { get; set; }
        string Finanzamt { get; set; }
        string Steuernummer { get; set; }

        /// <summary>
        /// new hides the inherited ArtGesellschaftsform; code reaching the object through
        /// IEFCommonData binds to the base member, not this one.
        /// </summary>
        new ArtUnternehmen ArtGesellschaftsform { get; set; }
    }
}
