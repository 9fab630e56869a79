/*
 * Mask data: two editable nullable amounts, a read-only third one and an ArtErbfallkosten.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFErbfallkosten
{
    public interface IEFErbfallkostenErfassungMaskenDaten : IEFCommonData
    {
        decimal? Steuerwert { get; set; }

        decimal? Verkehrswert { get; set; }

        /// <summary>
        /// No setter here, so callers through this contract only read it.
        /// </summary>
        decimal? AnzusetzenderSteuerwert { get; }

        ArtErbfallkosten ArtErbfallkosten { get; set; }
    }
}
