using System;
using System.CodeDom.Compiler;
using System.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.WorkItemModel;


namespace Torderel.DORVAFEN.Data
{

    /// <summary>
    /// Data Access class for the DataAccessor 'DataAccessPflichtteileBeanspr'.
    /// </summary>
    [DataAccessClass("PflichtteileBeanspr", DisplayName="PflichtteileBeanspr")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessPflichtteileBeanspr : DataAccessBase, IDataAccessPflichtteileBeanspr
    {
        public DataAccessPflichtteileBeanspr(WorkItem item, string contextKey) : base(item, contextKey) // Constructor for WorkItemObject
        {
            _myProvider = SPInfoProvider.Provider;
        }
    
        public DataAccessPflichtteileBeanspr(IDataObjectsContext context)  : base (context) // Constructor for DataObjectContext
        {
            _myProvider = SPInfoProvider.Provider;
        }



        #region Data Access Methods

        /// <summary>
        /// Data Access Method GetPflichtteileBeansprList.
        /// </summary>
        [DataAccessMethod]
        public IDataObjectList GetPflichtteileBeansprList()
        {
            return DataAdapter.GetList("PflichtteileBeanspr", _myProvider.PflichtteileBeansprSelect);
        }
        
        /// <summary>
        /// Data Access Method GetMappedPflichtteileBeansprList.
        /// </summary>
        public IMappedDataObjectList<IPflichtteileBeanspr> GetMappedPflichtteileBeansprList()
        {
            return DataAdapter.GetMappedList<IPflichtteileBeanspr>("PflichtteileBeanspr", _myProvider.PflichtteileBeansprSelect);
        }

        /// <summary>
        /// Data Access Method GetPflichtteileBeanspr.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdVermoegen"></param>
        /// <param name="IdGgst"></param>
        [DataAccessMethod]
        public IPflichtteileBeanspr GetPflichtteileBeanspr(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetMappedObject<PflichtteileBeanspr>("PflichtteileBeanspr", _myProvider.PflichtteileBeansprSelect, IdMandant, IdVermoegen, IdGgst);
        }
        
        /// <summary>
        /// Data Access Method DSGetPflichtteileBeanspr.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdVermoegen"></param>
        /// <param name="IdGgst"></param>
        public DataSet DSGetPflichtteileBeanspr(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetDataSet(_myProvider.PflichtteileBeansprSelect, IdMandant, IdVermoegen, IdGgst);
        }
        
        /// <summary>
        /// Data Access Method SetPflichtteileBeanspr.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetPflichtteileBeanspr(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.PflichtteileBeansprInsert, _myProvider.PflichtteileBeansprUpdate, _myProvider.PflichtteileBeansprDelete);
        }
        
        /// <summary>
        /// Data Access Method SetPflichtteileBeanspr.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetPflichtteileBeanspr(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.PflichtteileBeansprInsert, _myProvider.PflichtteileBeansprUpdate, _myProvider.PflichtteileBeansprDelete);
        }
        #endregion
    
        #region Filtered Data Access Methods

        /// <summary>
        /// Data Access Method GetFilteredMappedPflichtteileBeansprList.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdVermoegen"></param>
        /// <param name="IdGgst"></param>
        public IMappedDataObjectList<IPflichtteileBeanspr> GetFilteredMappedPflichtteileBeansprList(int? IdMandant, int? IdVermoegen, int? IdGgst = null)
        {
            object paramIdMandant = IdMandant;
            if (null == IdMandant)
                paramIdMandant = DBNull.Value;
            object paramIdVermoegen = IdVermoegen;
            if (null == IdVermoegen)
                paramIdVermoegen = DBNull.Value;
            object paramIdGgst = IdGgst;
            if (null == IdGgst)
                paramIdGgst = DBNull.Value;
            return DataAdapter.GetMappedList<IPflichtteileBeanspr>("PflichtteileBeanspr", _myProvider.PflichtteileBeansprSelect, paramIdMandant, paramIdVermoegen, paramIdGgst);
        }

		#endregion
        
    }
}
