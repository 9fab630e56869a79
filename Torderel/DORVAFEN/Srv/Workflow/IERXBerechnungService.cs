/*
 * Base contract for calculations: a silent run for a work context, a report run that returns the
 * evaluation text and takes an output file name, and a compact result as one string.
 */
using Torderel.DORVAFEN.Basis;
using System;
using System.Text;

namespace Torderel.DORVAFEN.Srv.Workflow
{
    public interface IERXBerechnungService
    {
        /// <summary>
        /// Berechnet die Logik mit den übergebenen Werten.
        /// </summary>
        /// <param name="workContext">Der Arbeitsbereich informationen (Mandant-Id, Planfall-Id, Vorgang-Id, ...)</param>
        /// <exception cref="ArgumentNullException">Wenn der Arbeitsbereich <code>workContext</code> <code>null</code> ist</exception>
        void BerechneSilent(WorkContextKeys workContext);

        /// <summary>
        /// Takes no arguments and returns one string, so any result it reports comes from the
        /// instance's own state.
        /// </summary>
        string MinimalResultAsMap();

        /// <summary>
        /// Berechnet die Logik mit den übergebenen Werten und liefert eine Auswertung (ab Version 3.4 ohne
        /// Hash)
        /// </summary>
        /// <returns>Die Auswertung die aus der Berechnung entstanden ist (ab Version 3.4 ohne Hash)</returns>
        /// <exception cref="ArgumentNullException">Wenn der Arbeitsbereich <code>workContext</code> <code>null</code> ist</exception>
        StringBuilder BerechneAndShow(WorkContextKeys workContext, string outFileName);
    }
}
