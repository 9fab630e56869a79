/*
 * Declares a two-member contract: Start turns a SchenkStInput into BerechneteWerteSchenkSt, and
 * MinimalResultAsMap returns a string.
 */

namespace Torderel.DORVAFEN.Srv.Berechnung.SchenkSt
{
  public interface IBerechnungSchenkSt
  {
    Torderel.DORVAFEN.Srv.Data.BerechneteWerteSchenkSt Start(SchenkStInput schStInput);

	string MinimalResultAsMap();
  }
}
