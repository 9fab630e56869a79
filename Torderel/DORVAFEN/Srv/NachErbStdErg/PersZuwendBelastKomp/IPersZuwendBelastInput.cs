/*
 * Exposes entered values as an untyped Hashtable that can be filled but not replaced.
 */
using System.Collections;

namespace Torderel.DORVAFEN.Srv.NachErbStdErg.PersZuwendBelastKomp
{
    public interface IPersZuwendBelastInput
    {
        /// <summary>
        /// EingabewerteHash
        /// </summary>
        Hashtable EingabewerteHash { get; }
    }
}
