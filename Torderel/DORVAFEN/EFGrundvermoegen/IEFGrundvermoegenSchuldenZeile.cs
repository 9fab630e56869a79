/*
 * One debt row mirroring the item's mask: the same Davon parts and two-int share, suffixed Schuld,
 * plus description, creditor and two amounts.
 */
namespace Torderel.DORVAFEN.EFGrundvermoegen
{
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFGrundvermoegenSchuldenZeile : IEFCommonData
    {
        string BeschreibungSchuld { get; set; }

        string Glaeubiger { get; set; }

        decimal? DavonWohnzweckeSchuld { get; set; }

        decimal? DavonBetriebsvermoegenSchuld { get; set; }

        int? AnteilZaehlerSchuld { get; set; }

        int? AnteilNennerSchuld { get; set; }

        decimal? Verkehrswert { get; set; }

        decimal? Steuerwert { get; set; }
    }
}
