/*
 * Exposes entered values as an untyped Hashtable that callers cannot replace.
 */
using System.Collections;


namespace Torderel.DORVAFEN.Srv.Logic
{
    public interface IErbStInput
    {
       Hashtable EingabewerteHash
        {
            get;
        }
    }
}
