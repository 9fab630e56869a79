/*
 * Mask data: a Beschreibung, three nullable Kapitalwert and Jahreswert amounts, and one person as
 * name plus int id.
 */
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFLasten
{
    public interface IEFLastenErfassungMaskenDaten : IEFCommonData
    {
        string Beschreibung { get; set; }


        decimal? KapitalwertVw { get; set; }

        decimal? JahreswertSw { get; set; }

        decimal? KapitalwertSw { get; set; }

        string Berechtigter { get; set; }

        int IdBerechtigter { get; set; }
    }
}
