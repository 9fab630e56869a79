/*
 * Contract for a calculation whose Start method takes and returns EFErtragswertMaskenDaten.
 */
using Torderel.DORVAFEN.Ertragswertverfahren;

namespace Torderel.DORVAFEN.Srv.Business
{
    public interface IBerechnungErtragswert
    {
        EFErtragswertMaskenDaten Start(EFErtragswertMaskenDaten input);
    }
}
