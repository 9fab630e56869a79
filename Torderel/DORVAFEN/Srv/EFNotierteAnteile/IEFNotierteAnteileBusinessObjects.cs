/*
 * Holds a bindable EFNotierteAnteileDaten list, IsDirty and context properties. It offers
 * InitContext and three methods that return sums.
 */
using System.Collections;
using System.ComponentModel;
using Torderel.DORVAFEN.EFNotierteAnteile;


namespace Torderel.DORVAFEN.Srv.EFNotierteAnteile
{
    public interface IEFNotierteAnteileBusinessObjects
    {
        BindingList<EFNotierteAnteileDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }

        string DataPath { get; set; }
        
        int IdMandantIntern { get; set; }
        
        int IdPlanfall { get; set; }
        
        int IdVermoegen { get; set; }

        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
        /// <summary>
        /// Each sum method returns an untyped Hashtable, one each for Inland, Ausland and EUEWR;
        /// callers must know the keys and cast the values.
        /// </summary>
        Hashtable ErmittleInlandSummen();
        Hashtable ErmittleAuslandSummen();
        Hashtable ErmittleEUEWRSummen();
    }
}
