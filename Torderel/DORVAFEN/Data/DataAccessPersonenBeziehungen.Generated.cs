using System;
using System.CodeDom.Compiler;
using System.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.WorkItemModel;


namespace Torderel.DORVAFEN.Data
{

    /// <summary>
    /// Data Access class for the DataAccessor 'DataAccessPersonenBeziehungen'.
    /// </summary>
    [DataAccessClass("PersonenBeziehungen", DisplayName="PersonenBeziehungen")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessPersonenBeziehungen : DataAccessBase, IDataAccessPersonenBeziehungen
    {
        public DataAccessPersonenBeziehungen(WorkItem item, string contextKey) : base(item, contextKey) // Constructor for WorkItemObject
        {
            _myProvider = SPInfoProvider.Provider;
        }
    
        public DataAccessPersonenBeziehungen(IDataObjectsContext context)  : base (context) // Constructor for DataObjectContext
        {
            _myProvider = SPInfoProvider.Provider;
        }



        #region Data Access Methods

        /// <summary>
        /// Data Access Method GetPersonenBeziehungenList.
        /// </summary>
        [DataAccessMethod]
        public IDataObjectList GetPersonenBeziehungenList()
        {
            return DataAdapter.GetList("PersonenBeziehungen", _myProvider.PersonenBeziehungenSelect);
        }
        
        /// <summary>
        /// Data Access Method GetMappedPersonenBeziehungenList.
        /// </summary>
        public IMappedDataObjectList<IPersonenBeziehungen> GetMappedPersonenBeziehungenList()
        {
            return DataAdapter.GetMappedList<IPersonenBeziehungen>("PersonenBeziehungen", _myProvider.PersonenBeziehungenSelect);
        }

        /// <summary>
        /// Data Access Method GetPersonenBeziehungen.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdPlanfall"></param>
        /// <param name="IdVorgang"></param>
        /// <param name="IdPerson"></param>
        [DataAccessMethod]
        public IPersonenBeziehungen GetPersonenBeziehungen(int IdMandant, int IdPlanfall, int IdVorgang, int IdPerson)
        {
            return DataAdapter.GetMappedObject<PersonenBeziehungen>("PersonenBeziehungen", _myProvider.PersonenBeziehungenSelect, IdMandant, IdPlanfall, IdVorgang, IdPerson);
        }
        
        /// <summary>
        /// Data Access Method DSGetPersonenBeziehungen.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdPlanfall"></param>
        /// <param name="IdVorgang"></param>
        /// <param name="IdPerson"></param>
        public DataSet DSGetPersonenBeziehungen(int IdMandant, int IdPlanfall, int IdVorgang, int IdPerson)
        {
            return DataAdapter.GetDataSet(_myProvider.PersonenBeziehungenSelect, IdMandant, IdPlanfall, IdVorgang, IdPerson);
        }
        
        /// <summary>
        /// Data Access Method SetPersonenBeziehungen.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetPersonenBeziehungen(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.PersonenBeziehungenInsert, _myProvider.PersonenBeziehungenUpdate, _myProvider.PersonenBeziehungenDelete);
        }
        
        /// <summary>
        /// Data Access Method SetPersonenBeziehungen.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetPersonenBeziehungen(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.PersonenBeziehungenInsert, _myProvider.PersonenBeziehungenUpdate, _myProvider.PersonenBeziehungenDelete);
        }
        #endregion
    
        #region Filtered Data Access Methods

        /// <summary>
        /// Data Access Method GetFilteredMappedPersonenBeziehungenList.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdPlanfall"></param>
        /// <param name="IdVorgang"></param>
        /// <param name="IdPerson"></param>
        public IMappedDataObjectList<IPersonenBeziehungen> GetFilteredMappedPersonenBeziehungenList(int? IdMandant, int? IdPlanfall, int? IdVorgang = null, int? IdPerson = null)
        {
            object paramIdMandant = IdMandant;
            if (null == IdMandant)
                paramIdMandant = DBNull.Value;
            object paramIdPlanfall = IdPlanfall;
            if (null == IdPlanfall)
                paramIdPlanfall = DBNull.Value;
            object paramIdVorgang = IdVorgang;
            if (null == IdVorgang)
                paramIdVorgang = DBNull.Value;
            object paramIdPerson = IdPerson;
            if (null == IdPerson)
                paramIdPerson = DBNull.Value;
            return DataAdapter.GetMappedList<IPersonenBeziehungen>("PersonenBeziehungen", _myProvider.PersonenBeziehungenSelect, paramIdMandant, paramIdPlanfall, paramIdVorgang, paramIdPerson);
        }

		#endregion
        
    }
}
