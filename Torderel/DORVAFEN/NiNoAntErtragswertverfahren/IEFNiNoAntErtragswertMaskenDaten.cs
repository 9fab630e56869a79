/*
 * Contract under which a NiNoAnt entry hands out and takes back its simplified earnings-value form
 * data (GetBewertungMaskenDaten, SetBewertungMaskenDaten). EFNiNoAntErtragswertMaskenDaten is the
 * one implementation; the callers read no member through the contract itself.
 */
namespace Torderel.DORVAFEN.NiNoAntErtragswertverfahren
{
    public interface IEFNiNoAntErtragswertMaskenDaten
    {
    }
}
