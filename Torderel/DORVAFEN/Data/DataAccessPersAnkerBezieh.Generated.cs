using System;
using System.CodeDom.Compiler;
using System.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.WorkItemModel;


namespace Torderel.DORVAFEN.Data
{

    /// <summary>
    /// Data Access class for the DataAccessor 'DataAccessPersAnkerBezieh'.
    /// </summary>
    [DataAccessClass("PersAnkerBezieh", DisplayName="PersAnkerBezieh")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessPersAnkerBezieh : DataAccessBase, IDataAccessPersAnkerBezieh
    {
        public DataAccessPersAnkerBezieh(WorkItem item, string contextKey) : base(item, contextKey) // Constructor for WorkItemObject
        {
            _myProvider = SPInfoProvider.Provider;
        }
    
        public DataAccessPersAnkerBezieh(IDataObjectsContext context)  : base (context) // Constructor for DataObjectContext
        {
            _myProvider = SPInfoProvider.Provider;
        }



        #region Data Access Methods

        /// <summary>
        /// Data Access Method GetPersAnkerBeziehList.
        /// </summary>
        [DataAccessMethod]
        public IDataObjectList GetPersAnkerBeziehList()
        {
            return DataAdapter.GetList("PersAnkerBezieh", _myProvider.PersAnkerBeziehSelect);
        }
        
        /// <summary>
        /// Data Access Method GetMappedPersAnkerBeziehList.
        /// </summary>
        public IMappedDataObjectList<IPersAnkerBezieh> GetMappedPersAnkerBeziehList()
        {
            return DataAdapter.GetMappedList<IPersAnkerBezieh>("PersAnkerBezieh", _myProvider.PersAnkerBeziehSelect);
        }

        /// <summary>
        /// Data Access Method GetPersAnkerBezieh.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdPlanFall"></param>
        /// <param name="IdVorgang"></param>
        /// <param name="IdPerson"></param>
        [DataAccessMethod]
        public IPersAnkerBezieh GetPersAnkerBezieh(int IdMandant, int IdPlanFall, int IdVorgang, int IdPerson)
        {
            return DataAdapter.GetMappedObject<PersAnkerBezieh>("PersAnkerBezieh", _myProvider.PersAnkerBeziehSelect, IdMandant, IdPlanFall, IdVorgang, IdPerson);
        }
        
        /// <summary>
        /// Data Access Method DSGetPersAnkerBezieh.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdPlanFall"></param>
        /// <param name="IdVorgang"></param>
        /// <param name="IdPerson"></param>
        public DataSet DSGetPersAnkerBezieh(int IdMandant, int IdPlanFall, int IdVorgang, int IdPerson)
        {
            return DataAdapter.GetDataSet(_myProvider.PersAnkerBeziehSelect, IdMandant, IdPlanFall, IdVorgang, IdPerson);
        }
        
        /// <summary>
        /// Data Access Method SetPersAnkerBezieh.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetPersAnkerBezieh(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.PersAnkerBeziehInsert, _myProvider.PersAnkerBeziehUpdate, _myProvider.PersAnkerBeziehDelete);
        }
        
        /// <summary>
        /// Data Access Method SetPersAnkerBezieh.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetPersAnkerBezieh(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.PersAnkerBeziehInsert, _myProvider.PersAnkerBeziehUpdate, _myProvider.PersAnkerBeziehDelete);
        }
        #endregion
    
        #region Filtered Data Access Methods

        /// <summary>
        /// Data Access Method GetFilteredMappedPersAnkerBeziehList.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdPlanFall"></param>
        /// <param name="IdVorgang"></param>
        /// <param name="IdPerson"></param>
        public IMappedDataObjectList<IPersAnkerBezieh> GetFilteredMappedPersAnkerBeziehList(int? IdMandant, int? IdPlanFall, int? IdVorgang, int? IdPerson)
        {
            object paramIdMandant = IdMandant;
            if (null == IdMandant)
                paramIdMandant = DBNull.Value;
            object paramIdPlanFall = IdPlanFall;
            if (null == IdPlanFall)
                paramIdPlanFall = DBNull.Value;
            object paramIdVorgang = IdVorgang;
            if (null == IdVorgang)
                paramIdVorgang = DBNull.Value;
            object paramIdPerson = IdPerson;
            if (null == IdPerson)
                paramIdPerson = DBNull.Value;
            return DataAdapter.GetMappedList<IPersAnkerBezieh>("PersAnkerBezieh", _myProvider.PersAnkerBeziehSelect, paramIdMandant, paramIdPlanFall, paramIdVorgang, paramIdPerson);
        }

		#endregion
        
    }
}
