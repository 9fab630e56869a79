using System;
using System.CodeDom.Compiler;
using System.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.WorkItemModel;


namespace Torderel.DORVAFEN.Data
{

    /// <summary>
    /// Data Access class for the DataAccessor 'DataAccessMittGrundSch'.
    /// </summary>
    [DataAccessClass("MittGrundSch", DisplayName="MittGrundSch")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessMittGrundSch : DataAccessBase, IDataAccessMittGrundSch
    {
        public DataAccessMittGrundSch(WorkItem item, string contextKey) : base(item, contextKey) // Constructor for WorkItemObject
        {
            _myProvider = SPInfoProvider.Provider;
        }
    
        public DataAccessMittGrundSch(IDataObjectsContext context)  : base (context) // Constructor for DataObjectContext
        {
            _myProvider = SPInfoProvider.Provider;
        }



        #region Data Access Methods

        /// <summary>
        /// Data Access Method GetMittGrundSchList.
        /// </summary>
        [DataAccessMethod]
        public IDataObjectList GetMittGrundSchList()
        {
            return DataAdapter.GetList("MittGrundSch", _myProvider.MittGrundSchSelect);
        }
        
        /// <summary>
        /// Data Access Method GetMappedMittGrundSchList.
        /// </summary>
        public IMappedDataObjectList<IMittGrundSch> GetMappedMittGrundSchList()
        {
            return DataAdapter.GetMappedList<IMittGrundSch>("MittGrundSch", _myProvider.MittGrundSchSelect);
        }

        /// <summary>
        /// Data Access Method GetMittGrundSch.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdVermoegen"></param>
        /// <param name="IdGgst"></param>
        [DataAccessMethod]
        public IMittGrundSch GetMittGrundSch(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetMappedObject<MittGrundSch>("MittGrundSch", _myProvider.MittGrundSchSelect, IdMandant, IdVermoegen, IdGgst);
        }
        
        /// <summary>
        /// Data Access Method DSGetMittGrundSch.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdVermoegen"></param>
        /// <param name="IdGgst"></param>
        public DataSet DSGetMittGrundSch(int IdMandant, int IdVermoegen, int IdGgst)
        {
            return DataAdapter.GetDataSet(_myProvider.MittGrundSchSelect, IdMandant, IdVermoegen, IdGgst);
        }
        
        /// <summary>
        /// Data Access Method SetMittGrundSch.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetMittGrundSch(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.MittGrundSchInsert, _myProvider.MittGrundSchUpdate, _myProvider.MittGrundSchDelete);
        }
        
        /// <summary>
        /// Data Access Method SetMittGrundSch.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetMittGrundSch(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.MittGrundSchInsert, _myProvider.MittGrundSchUpdate, _myProvider.MittGrundSchDelete);
        }
        #endregion
    
        #region Filtered Data Access Methods

        /// <summary>
        /// Data Access Method GetFilteredMappedMittGrundSchList.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdVermoegen"></param>
        /// <param name="IdGgst"></param>
        public IMappedDataObjectList<IMittGrundSch> GetFilteredMappedMittGrundSchList(int? IdMandant, int? IdVermoegen, int? IdGgst = null)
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
            return DataAdapter.GetMappedList<IMittGrundSch>("MittGrundSch", _myProvider.MittGrundSchSelect, paramIdMandant, paramIdVermoegen, paramIdGgst);
        }

		#endregion
        
    }
}
