using System;
using System.CodeDom.Compiler;
using System.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.WorkItemModel;


namespace Torderel.DORVAFEN.Data
{

    /// <summary>
    /// Data Access class for the DataAccessor 'DataAccessPersonEigensch'.
    /// </summary>
    [DataAccessClass("PersonEigensch", DisplayName="PersonEigensch")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessPersonEigensch : DataAccessBase, IDataAccessPersonEigensch
    {
        public DataAccessPersonEigensch(WorkItem item, string contextKey) : base(item, contextKey) // Constructor for WorkItemObject
        {
            _myProvider = SPInfoProvider.Provider;
        }
    
        public DataAccessPersonEigensch(IDataObjectsContext context)  : base (context) // Constructor for DataObjectContext
        {
            _myProvider = SPInfoProvider.Provider;
        }



        #region Data Access Methods

        /// <summary>
        /// Data Access Method GetPersonEigenschList.
        /// </summary>
        [DataAccessMethod]
        public IDataObjectList GetPersonEigenschList()
        {
            return DataAdapter.GetList("PersonEigensch", _myProvider.PersonEigenschSelect);
        }
        
        /// <summary>
        /// Data Access Method GetMappedPersonEigenschList.
        /// </summary>
        public IMappedDataObjectList<IPersonEigensch> GetMappedPersonEigenschList()
        {
            return DataAdapter.GetMappedList<IPersonEigensch>("PersonEigensch", _myProvider.PersonEigenschSelect);
        }

        /// <summary>
        /// Data Access Method GetPersonEigensch.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdPlanFall"></param>
        /// <param name="IdVorgang"></param>
        /// <param name="IdPerson"></param>
        [DataAccessMethod]
        public IPersonEigensch GetPersonEigensch(int IdMandant, int IdPlanFall, int IdVorgang, int IdPerson)
        {
            return DataAdapter.GetMappedObject<PersonEigensch>("PersonEigensch", _myProvider.PersonEigenschSelect, IdMandant, IdPlanFall, IdVorgang, IdPerson);
        }
        
        /// <summary>
        /// Data Access Method DSGetPersonEigensch.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdPlanFall"></param>
        /// <param name="IdVorgang"></param>
        /// <param name="IdPerson"></param>
        public DataSet DSGetPersonEigensch(int IdMandant, int IdPlanFall, int IdVorgang, int IdPerson)
        {
            return DataAdapter.GetDataSet(_myProvider.PersonEigenschSelect, IdMandant, IdPlanFall, IdVorgang, IdPerson);
        }
        
        /// <summary>
        /// Data Access Method SetPersonEigensch.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetPersonEigensch(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.PersonEigenschInsert, _myProvider.PersonEigenschUpdate, _myProvider.PersonEigenschDelete);
        }
        
        /// <summary>
        /// Data Access Method SetPersonEigensch.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetPersonEigensch(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.PersonEigenschInsert, _myProvider.PersonEigenschUpdate, _myProvider.PersonEigenschDelete);
        }
        #endregion
    
        #region Filtered Data Access Methods

        /// <summary>
        /// Data Access Method GetFilteredMappedPersonEigenschList.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdPlanFall"></param>
        /// <param name="IdVorgang"></param>
        /// <param name="IdPerson"></param>
        public IMappedDataObjectList<IPersonEigensch> GetFilteredMappedPersonEigenschList(int? IdMandant, int? IdPlanFall, int? IdVorgang, int? IdPerson)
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
            return DataAdapter.GetMappedList<IPersonEigensch>("PersonEigensch", _myProvider.PersonEigenschSelect, paramIdMandant, paramIdPlanFall, paramIdVorgang, paramIdPerson);
        }

		#endregion
        
    }
}
