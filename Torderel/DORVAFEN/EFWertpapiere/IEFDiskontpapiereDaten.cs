/*
 * Inputs that the securities form returns from GetBewertungMaskenDaten: DatAenderung, Ausgabewert,
 * Emissionsrendite and AnzahlJahre, AnzahlMonate, AnzahlTage as short?, all nullable.
 */
using System;

namespace Torderel.DORVAFEN.EFWertpapiere
{
    public interface IEFDiskontpapiereDaten
    {
        #region Properties
        DateTime? DatAenderung { get; set; }

        decimal? Ausgabewert { get; set; }

        decimal? Emissionsrendite { get; set; }

        short? AnzahlJahre { get; set; }

        short? AnzahlMonate { get; set; }

        short? AnzahlTage { get; set; }
        #endregion
    }
}
