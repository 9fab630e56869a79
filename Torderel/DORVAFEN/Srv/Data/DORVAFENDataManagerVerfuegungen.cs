/*
 * Lists the dispositions (Verfügungen) assigned to one item of an asset, as VMZuordnung data
 * objects read through the inherited data object context. The constructor registers the
 * VMZuordnung creators. The single read method then prepares the data object access and builds a
 * DataAccessVMZuordnung on the shared context.
 */
using Torderel.Framework.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Data.SqlQueryInfo;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Basis.Definitions;
using System.Data.SqlClient;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Implementierung der Manager für Verfügungen
    /// </summary>
    [Service(typeof(IERXDataManagerVerfuegungen))]
    public sealed class DORVAFENDataManagerVerfuegungen : DORVAFENDataManager, IERXDataManagerVerfuegungen
    {
        #region Konstruktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="connectionManager">Verbindungsmanager</param>
        /// <param name="contextManager">Kontextmanager</param>
        [InjectionConstructor]
        public DORVAFENDataManagerVerfuegungen([ServiceDependency] IConnectionManager connectionManager, [ServiceDependency] IDataObjectsContextManager contextManager) : base(connectionManager, contextManager)
        {
            // Registration happens at construction, before the read method asks for VMZuordnung
            // objects.
            RegisterCreatorsForDataObjects();
        }
        #endregion
        
        #region private
        /// <summary>
        /// zentrale Registrierung aller AccessCreators für verwendete DataObjects
        /// </summary>
        private static void RegisterCreatorsForDataObjects()
        {
            VMZuordnung.RegisterCreators();
        }
        #endregion
        
               
        /// <summary>
        /// Lesen der Verfuegungen from DataBase
        /// </summary>
        /// <returns></returns>
        /// <param name='mandantIntern'>Mandant interne Id</param>        
        /// <param name='idPlanfall'>Id zum Planfall</param>
        /// <param name='idVorgang'>Id zum Vorgang</param>
        /// <param name='idVermoegen'>Id des Vermögens</param>
        /// <param name='idGegenstand'>Id des Gegenstands</param>
        /// <param name='artGegenstand'>Art des Gegenstands</param>     
        public IList<IVMZuordnung> ReadVerfuegungenZuGegenstand(int mandantIntern, int idPlanfall, int idVorgang, int idVermoegen, int idGegenstand, ArtGegenstand artGegenstand)
        {
            try
            {
                // This prepares the inherited context that the data access object on the next line
                // is built on.
                InitializeDataObjectsAccess();

                DataAccessVMZuordnung daVerf= new DataAccessVMZuordnung(context);                
                
                // The filter uses client, plan case, asset, item kind and item id. The
                // ArtGegenstand value is cast to short to fit the filter's parameter type. The
                // third and the last filter arguments are passed as null. The result is copied
                // into a new list, which is empty when no assignment matches.
                IList<IVMZuordnung> resultVerfuegungen=daVerf.GetFilteredMappedVMZuordnungList(mandantIntern, 
                                                                                               idPlanfall,
                                                                                               null,
                                                                                               idVermoegen, 
                                                                                               (short)artGegenstand, 
                                                                                               idGegenstand, 
                                                                                               null).Cast<IVMZuordnung>().ToList();
                
                return resultVerfuegungen;
            }
            catch
            {
                throw;
            }
        }

    }
}
