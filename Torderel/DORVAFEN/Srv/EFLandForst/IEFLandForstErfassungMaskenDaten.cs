/*
 * Declares the capture-screen fields of one EFLandForst entry on top of IEFCommonData. These are
 * address and register strings, tax office data, optional values, an ownership share and several
 * flags that are never null.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.Srv.EFLandForst
{
    public interface IEFLandForstErfassungMaskenDaten: IEFCommonData
    {

        ArtLand ArtLand { get; set; }

        string StrasseHsnr { get; set; }

        string PLZ { get; set; }

        string Ort { get; set; }

        string GrundbuchKatasterbezeichnung { get; set; }

        string Finanzamt { get; set; }

        string Steuernummer { get; set; }

        decimal? Steuerwert { get; set; }

        decimal? WertWohnteilBetriebswohnung { get; set; }

        decimal? Verkehrswert { get; set; }

        /// <summary>
        /// AnteilEigentuemer is a string kept beside the Zaehler and Nenner ints, and nothing here
        /// keeps the three in agreement.
        /// </summary>
        int AnteilEigentuemerZaehler { get; set; }

        int AnteilEigentuemerNenner { get; set; }

        string AnteilEigentuemer { get; set; }

        bool IsBeguenstNach13a { get; set; }

        ArtHoeheDesVerwaltVermoegens ArtHoeheDesVerwaltVerm { get; set; }

        decimal? NettoVerwaltVerm { get; set; }

        bool IsSteuerbefreitDBA { get; set; }

    }
}
