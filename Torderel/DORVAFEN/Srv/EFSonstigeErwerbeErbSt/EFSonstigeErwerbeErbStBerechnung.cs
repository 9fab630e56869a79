/*
 * Adds the Steuerwert of one other acquisition to the running total in the inheritance tax detail
 * input. A null total and a null value both count as 0, so after the first call the total always
 * holds a value, and each further call adds on top of it.
 */
using System.Collections.Generic;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.VorgangAllgemein;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.Srv.EFSonstigeErwerbeErbSt
{
    /// <summary>
    /// Berechnungen zu sonstigen Erwerben
    /// </summary>
    public static class EFSonstigeErwerbeErbStBerechnung
    {

        /// <summary>
        /// Gibt die nötigen Inputs für den Erbschaftsteuervorgang zurück.
        /// </summary>
        /// <param name="ggst">Gegenstand</param>
        /// <param name="erbStDetailInput">Input</param>
        public static void GetErbStDetailsInput(Torderel.DORVAFEN.EFSonstigeErwerbeErbSt.EFSonstigeErwerbeErbStDaten ggst, IErbStDetailsEinzelerfassungInput erbStDetailInput)
        {
            Guard.ArgumentNotNull(ggst, "ggst");
            Guard.ArgumentNotNull(erbStDetailInput, "erbStDetailInput");

            erbStDetailInput.PSonstigeErwerbeErbStEinzelerfSw = erbStDetailInput.PSonstigeErwerbeErbStEinzelerfSw.GetValueOrDefault() + ggst.Steuerwert.GetValueOrDefault();
        }

    }
}
