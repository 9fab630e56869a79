/*
 * Pairs a settable EFDiskontpapiereDaten Input with a read-only, untyped Hashtable of computed
 * values whose keys and values readers must cast.
 */
using System.Collections;
using Torderel.DORVAFEN.EFWertpapiere;

namespace Torderel.DORVAFEN.Srv.Diskontpapiere
{
    public interface IBerechneteWerteDiskontpapiere
    {
        Hashtable BerechneteWerteHash { get; }
        EFDiskontpapiereDaten Input { get; set; }
    }
}
