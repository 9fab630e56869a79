namespace Torderel.DORVAFEN.Data
{
    using System;
	using System.Data;
	using System.Collections.Generic;
	using Torderel.Framework.Data.DataObjects;
    
	/// <summary>
    /// DataAccessErbGemAnteile -  
    /// </summary>
    [DataAccessClass("ErbGemAnteile", DisplayName = "ErbGemAnteile")]
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public class DataAccessErbGemAnteile : DataAccessBase, IDataAccessErbGemAnteile
	{
        /// <summary>
		/// Ctor
		/// </summary>
		/// <param name="item">Workitem</param>
		/// <param name="contextKey">contextKey</param>
		public DataAccessErbGemAnteile(Torderel.Framework.WorkItemModel.WorkItem item, string contextKey) : base(item, contextKey)
		{
			_myProvider = SPInfoProvider.Provider;
		}

		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="context">DataObjectsContext</param>
		public DataAccessErbGemAnteile(IDataObjectsContext context) : base(context)
		{
			_myProvider = SPInfoProvider.Provider;
		}
        
        /// <summary>
		/// GetErbGemAnteileList
		/// </summary>
		/// <returns>IDataObjectList</returns>
		[DataAccessMethod]
        public IDataObjectList GetErbGemAnteileList() 
		{
			return DataAdapter.GetList("ErbGemAnteile", _myProvider.ErbGemAnteileSelect);
		}

        /// <summary>
		/// Select all Erb Gem Anteile  for 
		/// </summary>
		/// <returns>IMappedDataObjectList(Of IErbGemAnteile)</returns>
        public IMappedDataObjectList<IErbGemAnteile> GetMappedErbGemAnteileList()
		{
			return DataAdapter.GetMappedList<IErbGemAnteile>("ErbGemAnteile", _myProvider.ErbGemAnteileSelect);
		}

        /// <summary>
		/// select one Erb Gem Anteile
		/// </summary>
		/// <param name="IdMandant"></param>
		/// <param name="IdVermoegen"></param>
		/// <param name="IdGgst"></param>
		/// <returns></returns>
		[DataAccessMethod]
        public IErbGemAnteile GetErbGemAnteile(int IdMandant, int IdVermoegen, int IdGgst) 
		{
			return DataAdapter.GetMappedObject<ErbGemAnteile>("ErbGemAnteile", _myProvider.ErbGemAnteileSelect, IdMandant, IdVermoegen, IdGgst);
		}

        /// <summary>
		/// returns a DataSet with the result from the selectstatement
		/// </summary>
		/// <param name="IdMandant"></param>
		/// <param name="IdVermoegen"></param>
		/// <param name="IdGgst"></param>
		/// <returns></returns>
		public DataSet DSGetErbGemAnteile(int IdMandant, int IdVermoegen, int IdGgst) 
		{
			return DataAdapter.GetDataSet(_myProvider.ErbGemAnteileSelect, IdMandant, IdVermoegen, IdGgst);
		}

        /// <summary>
		/// write Erb Gem Anteile
		/// Transaktion muss vom oberen Layer gesteuert werden!!!
		/// </summary>
		/// <param name="data">IErbGemAnteile</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetErbGemAnteile(bool fNachlesen, IDataObject data)
		{
			DataAdapter.Update(data, _myProvider.ErbGemAnteileInsert, _myProvider.ErbGemAnteileUpdate, _myProvider.ErbGemAnteileDelete);
		}

        /// <summary>
		/// write ErbGemAnteile
		/// </summary>
		/// <param name="data">IErbGemAnteile</param>
		/// <param name="fNachlesen">true  Daten aus der DB nachlesen.</param>
		[DataAccessMethod]
        public void SetErbGemAnteile(bool fNachlesen, IDataObjectList data)
		{
			DataAdapter.Update(data, _myProvider.ErbGemAnteileInsert, _myProvider.ErbGemAnteileUpdate, _myProvider.ErbGemAnteileDelete);
		}

        /// <summary>
		/// read a Filtered Mapped ErbGemAnteile List
		/// </summary>
		/// <param name="IdMandant">IdMandant</param>
		/// <param name="IdVermoegen">IdVermoegen</param>
		/// <param name="IdGgst">IdGgst</param>
		/// <returns></returns>
        public IMappedDataObjectList<IErbGemAnteile> GetFilteredMappedErbGemAnteileList(int? IdMandant, int? IdVermoegen, int? IdGgst)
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
			
			
			return DataAdapter.GetMappedList<IErbGemAnteile>("ErbGemAnteile", _myProvider.ErbGemAnteileSelect, O_IdMandant, O_IdVermoegen, O_IdGgst);
		}
	}
}
