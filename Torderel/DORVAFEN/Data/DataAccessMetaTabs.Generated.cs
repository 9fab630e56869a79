using System;
using System.CodeDom.Compiler;
using System.Data;
using Torderel.Framework.Data.DataObjects;
using Torderel.Framework.WorkItemModel;


namespace Torderel.DORVAFEN.Data
{

    /// <summary>
    /// Data Access class for the DataAccessor 'DataAccessMetaTabs'.
    /// </summary>
    [DataAccessClass("MetaTabs", DisplayName="MetaTabs")]
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public class DataAccessMetaTabs : DataAccessBase, IDataAccessMetaTabs
    {
        public DataAccessMetaTabs(WorkItem item, string contextKey) : base(item, contextKey) // Constructor for WorkItemObject
        {
            _myProvider = SPInfoProvider.Provider;
        }
    
        public DataAccessMetaTabs(IDataObjectsContext context)  : base (context) // Constructor for DataObjectContext
        {
            _myProvider = SPInfoProvider.Provider;
        }



        #region Data Access Methods

        /// <summary>
        /// Data Access Method GetMetaTabsList.
        /// </summary>
        [DataAccessMethod]
        public IDataObjectList GetMetaTabsList()
        {
            return DataAdapter.GetList("MetaTabs", _myProvider.MetaTabsSelect);
        }
        
        /// <summary>
        /// Data Access Method GetMappedMetaTabsList.
        /// </summary>
        public IMappedDataObjectList<IMetaTabs> GetMappedMetaTabsList()
        {
            return DataAdapter.GetMappedList<IMetaTabs>("MetaTabs", _myProvider.MetaTabsSelect);
        }

        /// <summary>
        /// Data Access Method GetMetaTabs.
        /// </summary>
        /// <param name="IdTabelle"></param>
        /// <param name="BezTabelle"></param>
        [DataAccessMethod]
        public IMetaTabs GetMetaTabs(short IdTabelle, string BezTabelle)
        {
            return DataAdapter.GetMappedObject<MetaTabs>("MetaTabs", _myProvider.MetaTabsSelect, IdTabelle, BezTabelle);
        }
        
        /// <summary>
        /// Data Access Method DSGetMetaTabs.
        /// </summary>
        /// <param name="IdTabelle"></param>
        /// <param name="BezTabelle"></param>
        public DataSet DSGetMetaTabs(short IdTabelle, string BezTabelle)
        {
            return DataAdapter.GetDataSet(_myProvider.MetaTabsSelect, IdTabelle, BezTabelle);
        }
        
        /// <summary>
        /// Data Access Method SetMetaTabs.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetMetaTabs(bool fNachlesen, IDataObject data)
        {
            DataAdapter.Update(data, _myProvider.MetaTabsInsert, _myProvider.MetaTabsUpdate, _myProvider.MetaTabsDelete);
        }
        
        /// <summary>
        /// Data Access Method SetMetaTabs.
        /// </summary>
        /// <param name="fNachlesen"></param>
        /// <param name="data"></param>
        [DataAccessMethod]
        public void SetMetaTabs(bool fNachlesen, IDataObjectList data)
        {
            DataAdapter.Update(data, _myProvider.MetaTabsInsert, _myProvider.MetaTabsUpdate, _myProvider.MetaTabsDelete);
        }
        #endregion
    
        #region Filtered Data Access Methods

        /// <summary>
        /// Data Access Method GetFilteredMappedMetaTabsList.
        /// </summary>
        /// <param name="IdTabelle"></param>
        /// <param name="BezTabelle"></param>
        public IMappedDataObjectList<IMetaTabs> GetFilteredMappedMetaTabsList(short? IdTabelle, string BezTabelle)
        {
            object paramIdTabelle = IdTabelle;
            if (null == IdTabelle)
                paramIdTabelle = DBNull.Value;
            object paramBezTabelle = BezTabelle;
            if (null == BezTabelle)
                paramBezTabelle = DBNull.Value;
            return DataAdapter.GetMappedList<IMetaTabs>("MetaTabs", _myProvider.MetaTabsSelect, paramIdTabelle, paramBezTabelle);
        }

		#endregion
        
    }
}
