/*
 * Declares one Schulden line for the EFLandForst screens: text fields, a share held as Zaehler,
 * Nenner and a string, and optional Steuerwert and Verkehrswert.
 */
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.Srv.EFLandForst
{
    public interface IEFLandForstSchuldenZeile : IEFCommonData
    {
        string Beschreibung { get; set; }
        string Schuldner { get; set; }
        int AnteilZaehlerSchuld { get; set; }
        int AnteilNennerSchuld { get; set; }
        string AnteilEigentuemerSchuld { get; set; }
        string Glaeubiger { get; set; }
        decimal? Steuerwert { get; set; }
        decimal? Verkehrswert { get; set; }
    }
}
