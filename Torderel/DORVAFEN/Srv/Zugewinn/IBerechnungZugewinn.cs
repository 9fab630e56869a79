/*
 * Calculates marital gain values from gain, estate and net value inputs, returning them as one
 * BerechneteWerteZugewinn.
 */
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.Zugewinn
{
    public interface IBerechnungZugewinn
    {
        BerechneteWerteZugewinn Start(ZugewinnInput zugewinnInput, NachlassInput nachlassInput,
                                      ReinwertInput reinwertInput);
    }
}
