/*
 * Adds optional Kapitalwert and Jahreswert amounts to IEFCommonData. It also holds Berechtigter
 * both as text and as an int id, and nothing keeps the two in step.
 */
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.Srv.EFLasten
{
    public interface IEFLastenDaten: IEFCommonData
    {
        decimal? KapitalwertVw { get; set; }

        decimal? JahreswertSw { get; set; }

        decimal? KapitalwertSw { get; set; }

        string Berechtigter { get; set; }

        int IdBerechtigter { get; set; }
    }
}
