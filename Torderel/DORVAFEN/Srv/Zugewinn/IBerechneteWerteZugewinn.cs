/*
 * The marital gain results as the services and the tax calculations read them: the table of
 * named values for the report, the short result map and the nested result tree.
 */
using System.Collections;

namespace Torderel.DORVAFEN.Srv.Zugewinn
{
    public interface IBerechneteWerteZugewinn
    {
        Hashtable BerechneteWerteHash { get; }

        string MinimalResultAsMap { get; }

        ResultDerZugewinnberechnung ResultDerZugewinnberechnung { get; set; }
    }
}
