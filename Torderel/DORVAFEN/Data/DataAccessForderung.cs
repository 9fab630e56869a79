namespace Torderel.DORVAFEN.Data
{
    using System;
	using System.Data;
	using System.Collections.Generic;
	using Torderel.Framework.Data.DataObjects;
    
	/// <summary>
    /// DataAccessForderung -  
    /// </summary>
    [DataAccessClass("Forderung", DisplayName = "Forderung")]
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessForderung : DataAccessBase, IDataAccessForderung
	{
        /// <summary>
		/// Ctor
		/// </summary>
		/// <param name="item">Workitem</param>
		/// <param name="contextKey">contextKey</param>
		public DataAccessForderung(Torderel.Framework.WorkItemModel.WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}

		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="context">DataObjectsContext</param>
		public DataAccessForderung(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
        
        /// <summary>
		/// GetForderungList
		/// </summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod]
        public IDataObjectList GetForderungList() 
		{
			return DataAdapter.GetList("Forderung", _myProvider.ForderungSelect);
		}

        /// <summary>
		/// Select all Forderung  for Forderung
		/// </summary>
		/// <returns>IMappedDataObjectList(Of IForderung)</returns>
        public IMappedDataObjectList<IForderung> GetMappedForderungList()
		{
			return DataAdapter.GetMappedList<IForderung>("Forderung", _myProvider.ForderungSelect);
		}

        /// <summary>
		/// select one Forderung
		/// </summary>
		/// <param name="IdMandant"></param>
		/// <param name="IdVermoegen"></param>
		/// <param name="IdGgst"></param>
		/// <returns></returns>
		[DataAccessMethod]
        public IForderung GetForderung(int IdMandant, int IdVermoegen, int IdGgst) 
		{
			return DataAdapter.GetMappedObject<Forderung>("Forderung", _myProvider.ForderungSelect, IdMandant, IdVermoegen, IdGgst);
		}

        /// <summary>
		/// returns a DataSet with the result from the selectstatement
		/// </summary>
		/// <param name="IdMandant"></param>
		/// <param name="IdVermoegen"></param>
		/// <param name="IdGgst"></param>
		/// <returns></returns>
		public DataSet DSGetForderung(int IdMandant, int IdVermoegen, int IdGgst) 
		{
			return DataAdapter.GetDataSet(_myProvider.ForderungSelect, IdMandant, IdVermoegen, IdGgst);
		}

        /// <summary>
		/// write Forderung
		/// Transaktion muss vom oberen Layer gesteuert werden!!!
		/// </summary>
		/// <param name="data">IForderung</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetForderung(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.ForderungInsert, _myProvider.ForderungUpdate, _myProvider.ForderungDelete);
		}

        /// <summary>
		/// write Forderung
		/// </summary>
		/// <param name="data">IForderung</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetForderung(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.ForderungInsert, _myProvider.ForderungUpdate, _myProvider.ForderungDelete);
		}

        /// <summary>
		/// read a Filtered Mapped Forderung List
		/// </summary>
		/// <param name="IdMandant">IdMandant</param>
		/// <param name="IdVermoegen">IdVermoegen</param>
		/// <param name="IdGgst">IdGgst</param>
		/// <returns></returns>
        public IMappedDataObjectList<IForderung> GetFilteredMappedForderungList(int? IdMandant, int? IdVermoegen, int? IdGgst)
		{
			object O_IdMandant; 
			if ((IdMandant.HasValue))
			{
				O_IdMandant = (object)IdMandant;
			}
			else
			{
				O_IdMandant = DBNull.Value;
			}
			
			object O_IdVermoegen; 
			if ((IdVermoegen.HasValue))
			{
				O_IdVermoegen = (object)IdVermoegen;
			}
			else
			{
				O_IdVermoegen = DBNull.Value;
			}
			
			object O_IdGgst; 
			if ((IdGgst.HasValue))
			{
				O_IdGgst = (object)IdGgst;
			}
			else
			{
				O_IdGgst = DBNull.Value;
			}
			
			
			return DataAdapter.GetMappedList<IForderung>("Forderung", _myProvider.ForderungSelect, O_IdMandant, O_IdVermoegen, O_IdGgst);
		}
	}
}
