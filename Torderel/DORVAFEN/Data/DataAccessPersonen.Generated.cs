using System;
using System.CodeDom.Compiler;
using System.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.WorkItemModel;


namespace Torderel.DORVAFEN.Data
{

    /// <summary>
    /// Data Access class for the DataAccessor 'DataAccessPersonen'.
    /// </summary>
    [DataAccessClass("Personen", DisplayName="Personen")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessPersonen : DataAccessBase, IDataAccessPersonen
    {
        public DataAccessPersonen(WorkItem item, string contextKey) : base(item, contextKey) // Constructor for WorkItemObject
        {
            _myProvider = SPInfoProvider.Provider;
        }
    
        public DataAccessPersonen(IDataObjectsContext context)  : base (context) // Constructor for DataObjectContext
        {
            _myProvider = SPInfoProvider.Provider;
        }



        #region Data Access Methods

        /// <summary>
        /// Data Access Method GetPersonenList.
        /// </summary>
        [DataAccessMethod]
        public IDataObjectList GetPersonenList()
        {
            return DataAdapter.GetList("Personen", _myProvider.PersonenSelect);
        }
        
        /// <summary>
        /// Data Access Method GetMappedPersonenList.
        /// </summary>
        public IMappedDataObjectList<IPersonen> GetMappedPersonenList()
        {
            return DataAdapter.GetMappedList<IPersonen>("Personen", _myProvider.PersonenSelect);
        }

        /// <summary>
        /// Data Access Method GetPersonen.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdThePerson"></param>
        [DataAccessMethod]
        public IPersonen GetPersonen(int IdMandant, int IdThePerson)
        {
            return DataAdapter.GetMappedObject<Personen>("Personen", _myProvider.PersonenSelect, IdMandant, IdThePerson);
        }
        
        /// <summary>
        /// Data Access Method DSGetPersonen.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdThePerson"></param>
        public DataSet DSGetPersonen(int IdMandant, int IdThePerson)
        {
            return DataAdapter.GetDataSet(_myProvider.PersonenSelect, IdMandant, IdThePerson);
        }
        
        /// <summary>
        /// Data Access Method SetPersonen.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetPersonen(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.PersonenInsert, _myProvider.PersonenUpdate, _myProvider.PersonenDelete);
        }
        
        /// <summary>
        /// Data Access Method SetPersonen.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetPersonen(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.PersonenInsert, _myProvider.PersonenUpdate, _myProvider.PersonenDelete);
        }
        #endregion
    
        #region Filtered Data Access Methods

        /// <summary>
        /// Data Access Method GetFilteredMappedPersonenList.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdThePerson"></param>
        public IMappedDataObjectList<IPersonen> GetFilteredMappedPersonenList(int? IdMandant, int? IdThePerson = null)
        {
            object paramIdMandant = IdMandant;
            if (null == IdMandant)
                paramIdMandant = DBNull.Value;
            object paramIdThePerson = IdThePerson;
            if (null == IdThePerson)
                paramIdThePerson = DBNull.Value;
            return DataAdapter.GetMappedList<IPersonen>("Personen", _myProvider.PersonenSelect, paramIdMandant, paramIdThePerson);
        }

		#endregion
        
    }
}
