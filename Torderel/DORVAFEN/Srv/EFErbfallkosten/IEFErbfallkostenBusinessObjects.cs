/*
 * Exposes a bindable EFErbfallkostenDaten list and InitContext taking a data path, Mandant and
 * Planfall id.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.DORVAFEN.EFErbfallkosten;

namespace Torderel.DORVAFEN.Srv.EFErbfallkosten
{
    public interface IEFErbfallkostenBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        /// <summary>
        /// FillAusgabeListen returns void, so anything it produces reaches the caller only by
        /// changing the Hashtable and Dictionary passed in.
        /// </summary>
        void FillAusgabeListen(Hashtable allgemeinesUndSummen, Dictionary<string, ArrayList> tabellenZeilenInfos);

        BindingList<EFErbfallkostenDaten> Gegenstaende { get; }
    }
}
