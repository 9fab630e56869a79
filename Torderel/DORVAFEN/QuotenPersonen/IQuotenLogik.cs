/*
 * The service through which the statutory and compulsory-portion shares of the persons of a case
 * are calculated; QuotenLogik is registered under it.
 */
using System.Collections;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Schnittstelle der Quotenlogik
    /// </summary>
    public interface IQuotenLogik
    {
        IPersonenInfoContainer BerechneQuoten(IPersonenInfoContainer maskenDaten, int handleErblasser);

        void AddVerwandteToTable(IQuotenPerson person, ref Hashtable hashtablePersonen);
    }
}
