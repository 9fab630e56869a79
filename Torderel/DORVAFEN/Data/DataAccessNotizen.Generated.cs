using System.CodeDom.Compiler;
using System.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.WorkItemModel;


namespace Torderel.DORVAFEN.Data
{

    /// <summary>
    /// Data Access class for the DataAccessor 'DataAccessNotizen'.
    /// </summary>
    [DataAccessClass("Notizen", DisplayName="Notizen")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessNotizen : DataAccessBase, IDataAccessNotizen
    {
        public DataAccessNotizen(WorkItem item, string contextKey) : base(item, contextKey) // Constructor for WorkItemObject
        {
            _myProvider = SPInfoProvider.Provider;
        }
    
        public DataAccessNotizen(IDataObjectsContext context)  : base (context) // Constructor for DataObjectContext
        {
            _myProvider = SPInfoProvider.Provider;
        }



        #region Data Access Methods

        /// <summary>
        /// Data Access Method GetNotizenList.
        /// </summary>
        [DataAccessMethod]
        public IDataObjectList GetNotizenList()
        {
            return DataAdapter.GetList("Notizen", _myProvider.NotizenSelect);
        }
        
        /// <summary>
        /// Data Access Method GetMappedNotizenList.
        /// </summary>
        public IMappedDataObjectList<INotizen> GetMappedNotizenList()
        {
            return DataAdapter.GetMappedList<INotizen>("Notizen", _myProvider.NotizenSelect);
        }

        /// <summary>
        /// Data Access Method GetNotizen.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdPlanfall"></param>
        /// <param name="IdVorgang"></param>
        /// <param name="IdPerson"></param>
        /// <param name="ArtGgst"></param>
        /// <param name="IdGgst"></param>
        [DataAccessMethod]
        public INotizen GetNotizen(int IdMandant, int IdPlanfall, int IdVorgang, int IdPerson, int ArtGgst, int IdGgst)
        {
            return DataAdapter.GetMappedObject<Notizen>("Notizen", _myProvider.NotizenSelect, IdMandant, IdPlanfall, IdVorgang, IdPerson, ArtGgst, IdGgst);
        }
        
        /// <summary>
        /// Data Access Method DSGetNotizen.
        /// </summary>
        /// <param name="IdMandant"></param>
        /// <param name="IdPlanfall"></param>
        /// <param name="IdVorgang"></param>
        /// <param name="IdPerson"></param>
        /// <param name="ArtGgst"></param>
        /// <param name="IdGgst"></param>
        public DataSet DSGetNotizen(int IdMandant, int IdPlanfall, int IdVorgang, int IdPerson, int ArtGgst, int IdGgst)
        {
            return DataAdapter.GetDataSet(_myProvider.NotizenSelect, IdMandant, IdPlanfall, IdVorgang, IdPerson, ArtGgst, IdGgst);
        }
        
        /// <summary>
        /// Data Access Method SetNotizen.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetNotizen(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.NotizenInsert, _myProvider.NotizenUpdate, _myProvider.NotizenDelete);
        }
        
        /// <summary>
        /// Data Access Method SetNotizen.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetNotizen(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.NotizenInsert, _myProvider.NotizenUpdate, _myProvider.NotizenDelete);
        }
        #endregion
    
    }
}
