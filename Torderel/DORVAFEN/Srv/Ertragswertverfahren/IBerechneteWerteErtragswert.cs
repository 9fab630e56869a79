/*
 * Pairs settable EFErtragswertMaskenDaten input with a getter-only Hashtable whose keys and values
 * are untyped objects.
 */
using Torderel.DORVAFEN.Ertragswertverfahren;

using System.Collections;

namespace Torderel.DORVAFEN.Srv.Ertragswertverfahren
{
    public interface IBerechneteWerteErtragswert
    {
        Hashtable BerechneteWerteHash { get; }

        EFErtragswertMaskenDaten Input { get; set; }
    }
}
