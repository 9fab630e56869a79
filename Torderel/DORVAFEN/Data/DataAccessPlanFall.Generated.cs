using System;
using System.CodeDom.Compiler;
using System.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.WorkItemModel;


namespace Torderel.DORVAFEN.Data
{

    /// <summary>
    /// Data Access class for the DataAccessor 'DataAccessPlanFall'.
    /// </summary>
    [DataAccessClass("PlanFall", DisplayName="PlanFall")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessPlanFall : DataAccessBase, IDataAccessPlanFall
    {
        public DataAccessPlanFall(WorkItem item, string contextKey) : base(item, contextKey) // Constructor for WorkItemObject
        {
            _myProvider = SPInfoProvider.Provider;
        }
    
        public DataAccessPlanFall(IDataObjectsContext context)  : base (context) // Constructor for DataObjectContext
        {
            _myProvider = SPInfoProvider.Provider;
        }



        #region Data Access Methods

        /// <summary>
        /// Data Access Method GetPlanFallList.
        /// </summary>
        [DataAccessMethod]
        public IDataObjectList GetPlanFallList()
        {
            return DataAdapter.GetList("PlanFall", _myProvider.PlanFallSelect);
        }
        
        /// <summary>
        /// Data Access Method GetMappedPlanFallList.
        /// </summary>
        public IMappedDataObjectList<IPlanFall> GetMappedPlanFallList()
        {
            return DataAdapter.GetMappedList<IPlanFall>("PlanFall", _myProvider.PlanFallSelect);
        }

        /// <summary>
        /// Data Access Method GetPlanFall.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdPlanFall"></param>
        [DataAccessMethod]
        public IPlanFall GetPlanFall(int IdMandant, int IdPlanFall)
        {
            return DataAdapter.GetMappedObject<PlanFall>("PlanFall", _myProvider.PlanFallSelect, IdMandant, IdPlanFall);
        }
        
        /// <summary>
        /// Data Access Method DSGetPlanFall.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdPlanFall"></param>
        public DataSet DSGetPlanFall(int IdMandant, int IdPlanFall)
        {
            return DataAdapter.GetDataSet(_myProvider.PlanFallSelect, IdMandant, IdPlanFall);
        }
        
        /// <summary>
        /// Data Access Method SetPlanFall.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetPlanFall(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.PlanFallInsert, _myProvider.PlanFallUpdate, _myProvider.PlanFallDelete);
        }
        
        /// <summary>
        /// Data Access Method SetPlanFall.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetPlanFall(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.PlanFallInsert, _myProvider.PlanFallUpdate, _myProvider.PlanFallDelete);
        }
        #endregion
    
        #region Filtered Data Access Methods

        /// <summary>
        /// Data Access Method GetFilteredMappedPlanFallList.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdPlanFall"></param>
        public IMappedDataObjectList<IPlanFall> GetFilteredMappedPlanFallList(int? IdMandant, int? IdPlanFall = null)
        {
            object paramIdMandant = IdMandant;
            if (null == IdMandant)
                paramIdMandant = DBNull.Value;
            object paramIdPlanFall = IdPlanFall;
            if (null == IdPlanFall)
                paramIdPlanFall = DBNull.Value;
            return DataAdapter.GetMappedList<IPlanFall>("PlanFall", _myProvider.PlanFallSelect, paramIdMandant, paramIdPlanFall);
        }

		#endregion
        
    }
}
