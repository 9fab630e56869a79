/*
 * Contract exposing only a settable Bezeichnung for the AndVermaechtnisse valuation form.
 */
namespace Torderel.DORVAFEN.AndVermaechtnisse
{
    public interface IEFAndVermaechtnisseBewertungMaskenDaten
    {
        string Bezeichnung { get; set; }
    }
}
